using CoordinateSharp;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMapsViewer.Properties;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using XanderUI;

namespace MyMap
{
    public partial class MainForm : Form
    {
        private bool cancellaPunto;
        private GMapOverlay markers;
        private bool centraPunto;
        private readonly bool darkMode = false;
        private List<PointLatLng> points;
        private bool salvaImmagine;
        private bool salvaPunti;
        private string url = "";
        private readonly Bitmap bmpMarker;

        public MainForm()
        {
            InitializeComponent();

            int w = Screen.PrimaryScreen.WorkingArea.Width;
            int h = Screen.PrimaryScreen.WorkingArea.Height;
            Width = w;
            Height = h;
            // Width and Height are first set to the full working area so the anchored map grows
            // with the form. The form then shrinks by however much the map exceeds 1024. Example:
            // with a working area 1920 wide, if the map grows to 1630 the form becomes 1920 - 606
            // = 1314 wide and the map ends at 1024.
            Width = w - Math.Max(0,gMap.Width-1024);
            Height = h - Math.Max(0, gMap.Height - 1024);
            Left = (w - Width) / 2;
            Top = 0;

            // Immegini pulsanti richiesta GIS
            bmpMarker = Resources.pointmarker16;
            buttonGIS.Image = pBGISImage.Visible ? pictureBoxCheckedBox.Image : pictureBoxUncheckedBox.Image;
            pBGISImage.Location = gMap.Location;
            pBGISImage.Width = gMap.Width;
            pBGISImage.Height = gMap.Height;
            pBGISImage.Paint += new PaintEventHandler(gis_Paint);

            panel1.BackColor = ColorTranslator.FromHtml("#C3BAAA");
            listView1.BackColor = ColorTranslator.FromHtml("#C3BAAA");

            // Cancella immagine precedente
            if (!string.IsNullOrEmpty(Dati.nomeFile))
            {
                // The previous INI and image are removed so the host program cannot read output
                // from an earlier run.
                string fileINI = Path.GetDirectoryName(Dati.nomeFile) + "\\Fini.ini";
                if (File.Exists(fileINI)) File.Delete(fileINI);
                fileINI = Path.GetDirectoryName(Dati.nomeFile) + "\\image.BMP";
                if (File.Exists(fileINI)) File.Delete(fileINI);
            }
        }

        private void gMap_Load(object sender, EventArgs e)
        {
            // Trova il carattere di separazione dei decimali usato nel culture corrente.
            string cultureName = Thread.CurrentThread.CurrentCulture.Name;
            // The "." separator is set on the UI thread's culture. CSV parsing, list cells, the
            // INI values, the coordinate box and the WMS BBOX all depend on it, so it must be in
            // place before importaPunti runs below.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(cultureName);
            if (culture.NumberFormat.NumberDecimalSeparator != ".")
            {
                // Forza l'uso del punto come separatore dei decimali
                culture.NumberFormat.NumberDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture = culture;
            }

            try
            {
                GMapProviders.GoogleMap.ApiKey = "YOUR_GOOGLE_MAPS_API_KEY";

                GMaps.Instance.Mode = AccessMode.ServerAndCache;
                gMap.CacheLocation = "cache";
                // Index 1 is "Satellite". Setting it raises CBMapProvider_SelectedIndexChanged,
                // which picks the same provider as the next line.
                cBMapProvider.SelectedIndex = 1;
                gMap.MapProvider = GoogleSatelliteMapProvider.Instance;
                gMap.ShowCenter = true;
                gMap.DragButton = MouseButtons.Left;
                gMap.MinZoom = 0;
                // The zoom is set after the limits, because the designer range of 2 to 2 would
                // otherwise hold it.
                gMap.MaxZoom = 50;
                gMap.Zoom = 6;
                gMap.Position = new PointLatLng(42.5, 12.5);

                // The overlay must exist before importaPunti adds markers to it.
                markers = new GMapOverlay("markers");

                importaPunti();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Toggling TopMost brings the window to the front once without keeping it above other
            // windows.
            TopMost = true;
            TopMost = false;
        }

        private void CBMapProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cBMapProvider.Text)
            {
                // The cases must match the combo box items exactly; any other text leaves the
                // provider unchanged.
                case "Mappa":
                    gMap.MapProvider = GoogleMapProvider.Instance;
                    break;
                case "Satellite":
                    gMap.MapProvider = GoogleSatelliteMapProvider.Instance;
                    break;
                case "Rilievo":
                    gMap.MapProvider = GoogleTerrainMapProvider.Instance;
                    break;
            }
        }

        /// <summary>
        /// Salva le info immagine su file ini. Le info salvate sono:
        /// Baariti file immagine
        /// Dimensioni finestra e posizione mappa + immagine
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSaveImage_Click(object sender, EventArgs e)
        {
            // Salva la preferenza
            salvaImmagine = true;
            // salvaImmagine must be set before the close below. Close raises FormClosed (Mono's
            // Application.Exit does not), and salvaInfoSuIni writes the [Immagine] section only
            // when this flag is true.
            if (pBGISImage.Visible)
            {
                // Salva immagine gis su file
                Bitmap bitmap = new Bitmap(pBGISImage.Width, pBGISImage.Height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // Only the downloaded image is copied. The points drawn by gis_Paint are on
                    // the control, not in the image.
                    g.DrawImage(pBGISImage.Image, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(Path.Combine(Path.GetDirectoryName(Dati.nomeFile), "image.BMP"), ImageFormat.Bmp);
            }
            else
            {
                // Elimina eventuale punto al centro
                gMap.MarkersEnabled = false;
                // Markers and the center cross are turned off and the map repainted before
                // ToImage, so neither appears in the saved BMP.
                gMap.ShowCenter = false;
                gMap.Refresh();
                // Salva immagine su file
                Bitmap bitmap = new Bitmap(gMap.Width, gMap.Height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.DrawImage(gMap.ToImage(), new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(Path.Combine(Path.GetDirectoryName(Dati.nomeFile), "image.BMP"), ImageFormat.Bmp);
                gMap.Dispose();
            }
            // Chiude
            Close();
            // Ends the process even if threads are still running after Application.Exit.
            Environment.Exit(0);
        }

        /// <summary>
        /// Salva info immagine su file ini
        /// </summary>
        private void salvaInfoSuIni()
        {
            if (Dati.nomeFile == "") return;
            string fileINI = Path.GetDirectoryName(Dati.nomeFile) + "\\Fini.ini";
            // The file is recreated on every close, so it holds only the sections whose flags are
            // set. If neither flag is set, the file is empty.
            if (File.Exists(fileINI)) File.Delete(fileINI);
            using (StreamWriter sw = File.CreateText(fileINI))
            {
                if (salvaImmagine)
                {
                    sw.WriteLine("[Immagine]");
                    sw.WriteLine("Aggiungi=true");
                    sw.WriteLine("NomeImmagine=" + Path.GetDirectoryName(Dati.nomeFile) + "\\image.BMP");
                    // FinWidth and FinHeight are the map size in pixels. The saved bitmap and the
                    // GIS request both use that size, so the two corner coordinates below match
                    // the image edges.
                    sw.WriteLine("FinWidth=" + gMap.Width.ToString());
                    sw.WriteLine("FinHeight=" + gMap.Height.ToString());
                    sw.WriteLine("RightBottomLat=" + gMap.ViewArea.LocationRightBottom.Lat.ToString());
                    sw.WriteLine("RightBottomLon=" + gMap.ViewArea.LocationRightBottom.Lng.ToString());
                    sw.WriteLine("TopLeftLat=" + gMap.ViewArea.LocationTopLeft.Lat.ToString());
                    sw.WriteLine("TopLeftLon=" + gMap.ViewArea.LocationTopLeft.Lng.ToString());
                }
                if(salvaPunti)
                {
                    sw.WriteLine("[Punti]");
                    sw.WriteLine("Salva=true");
                }
            }
        }

        /// <summary>
        /// Inserisce un punto nel centro della mappa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aggiungiPunto(object sender, EventArgs e)
        {
            // Aggiunge il punto. Its number skips the names already in the list, as after a delete
            // Count + 1 may already be taken.
            int numero = listView1.Items.Count + 1;
            while (listView1.Items.Cast<ListViewItem>().Any(r => r.Text == numero.ToString())) numero++;
            GMapMarker marker = new GMarkerGoogle(new PointLatLng(gMap.Position.Lat, gMap.Position.Lng), bmpMarker)
            {
                ToolTipText = numero.ToString()
            };
            markers.Markers.Add(marker);
            // This puts the overlay back after cancellaTutto has cleared all overlays, so new
            // points still show.
            gMap.Overlays.Add(markers);
            inserisciLineaGrid(marker.ToolTipText, gMap.Position.Lat, gMap.Position.Lng, 0);
        }

        /// <summary>
        /// Abilita la cancellazione di un punto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancellaPunto_Click(object sender, EventArgs e)
        {
            if (cancellaPunto)
            {
                cancellaPunto = false;
                buttonCancellaPunto.BackColor = Color.Transparent;
            }
            else
            {
                cancellaPunto = true;
                // Delete and center modes exclude each other. Each one acts on a single marker
                // click and then resets.
                centraPunto = false;
                buttonCancellaPunto.BackColor = darkMode ? Color.FromArgb(80, 81, 83) : Color.DimGray;
                buttonCentraPunto.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Evento al click sul mouse nella mappa
        /// </summary>
        /// <param name="item"></param>
        /// <param name="e"></param>
        private void gMap_OnMarkerClick(GMapMarker item, MouseEventArgs e)
        {
            if (cancellaPunto)
            {
                // The list row is found by its first column matching the marker's tooltip. The
                // first match is removed.
                markers.Markers.Remove(item);
                foreach (ListViewItem itemList in listView1.Items)
                {
                    if (itemList.SubItems[0].Text.Equals(item.ToolTipText))
                    {
                        listView1.SelectedItems.Clear();
                        listView1.Items.Remove(itemList);
                        break;
                    }
                }
                // Torna al comando normale
                cancellaPunto = false;
                buttonCancellaPunto.BackColor = Color.Transparent;
            }
            else if (centraPunto)
            {
                gMap.Position = item.Position;
                // The "lat, lon" text is the format buttonCentraMappa parses.
                textBoxCoord.Text = gMap.Position.Lat + ", " + gMap.Position.Lng;

                // Torna al comando normale
                centraPunto = false;
                buttonCentraPunto.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Cancella tutti i punti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancellaTutto_Click(object sender, EventArgs e)
        {
            gMap.Overlays.Clear();
            markers.Markers.Clear();
            listView1.Items.Clear();
        }

        /// <summary>
        /// Abilita il comando di centraggio mappa su punto selezionato
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void centraPunto_Click(object sender, EventArgs e)
        {
            if (centraPunto)
            {
                centraPunto = false;
                buttonCentraPunto.BackColor = Color.Transparent;
            }
            else
            {
                centraPunto = true;
                buttonCentraPunto.BackColor = darkMode ? Color.FromArgb(80, 81, 83) : Color.DimGray;
                buttonCancellaPunto.BackColor = Color.Transparent;
                cancellaPunto = false;
            }
        }

        /// <summary>
        /// Mosta/nasconde punti di interesse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mostraPunti(object sender, EventArgs e)
        {
            gMap.MarkersEnabled = !gMap.MarkersEnabled;
            gMap.Refresh();
        }

        /// <summary>
        /// Importa i punti da file CSV
        /// Separatore punto decimale
        /// Punti UTM ultimo campo numerico: ID;est;nord;quota;fuso:
        /// </summary>
        private void importaPunti()
        {
            // Imposta la felgata punti UTM
            bool puntiUTM = false;

            // Only at start, before points is made. Later buttonOpenFolder clears the name to open
            // the file dialog.
            if (!Debugger.IsAttached && points == null)
                if (string.IsNullOrEmpty(Dati.nomeFile))
                {
                    Application.Exit();
                }
            try
            {
                points = new List<PointLatLng>();
                double x, y, lat1, long1, quota;
                int fuso;
                if (Dati.nomeFile == string.Empty)
                {
                    using (OpenFileDialog openFileDialog = new OpenFileDialog
                    {
                        Filter = "file (*.csv)|*.csv",
                        FilterIndex = 0,
                        RestoreDirectory = true
                    })
                    {
                        if (openFileDialog.ShowDialog() == DialogResult.OK)
                            Dati.nomeFile = openFileDialog.FileName;
                    }
                }
                if (string.IsNullOrEmpty(Dati.nomeFile))
                {
                    return;
                }

                string ext = Path.GetExtension(Dati.nomeFile);
                if (!ext.Equals(".csv", StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                // ReadLines is lazy, so Count() reads the file once and the loop reads it again.
                var lines = File.ReadLines(Dati.nomeFile);
                progressBar.Visible = true;
                progressBar.MaxValue = lines.Count();
                progressBar.Value = 1;
                // "Legge l'intero file CSV - per la demo come stringa array"
                foreach (string line in lines)
                {
                    if (line == "") continue;

                    try
                    {
                        // Fields are name;lat;lon;quota. A line with fewer fields, or a value that
                        // does not parse, shows a message and is skipped, and the remaining lines
                        // still load.
                        string[] aa = line.Split(new char[] { ';' });
                        // puntiUTM is never set to true here, so only the lat/lon branch runs. The
                        // UTM branch takes the zone number from field 4 with the latitude band
                        // fixed to "T".
                        if (puntiUTM)
                        {
                            x = double.Parse(aa[1]);
                            y = double.Parse(aa[2]);
                            fuso = int.Parse(aa[4]);
                            UTMToLatLon(x, y, "T", fuso, out lat1, out long1);
                        }
                        else
                        {
                            lat1 = double.Parse(aa[1]);
                            long1 = double.Parse(aa[2]);
                        }
                        // The quota is parsed before anything is added, so a bad line adds neither
                        // a marker nor a list row.
                        quota = double.Parse(aa[3]);

                        points.Add(new PointLatLng(lat1, long1));
                        GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(lat1, long1), bmpMarker)
                        {
                            ToolTipText = aa[0]
                        };
                        markers.Markers.Add(marker);
                        // Inserisce linea nel grid
                        inserisciLineaGrid(aa[0], lat1, long1, quota);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }

                // The overlay is added once, after the loop. Calling this method again appends to
                // the markers and rows already present.
                gMap.Overlays.Add(markers);

                // Chiude la barra di progresso
                progressBar.Value = progressBar.MaxValue;
                progressBar.Visible = false;

                // "markers" is the overlay id given in gMap_Load.
                if (points.Count > 0) gMap.ZoomAndCenterMarkers("markers");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Converte da utm a latlong
        /// </summary>
        /// <param name="utmX"></param>
        /// <param name="utmY"></param>
        /// <param name="utmZone"></param>
        /// <param name="fuso"></param>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        public static void UTMToLatLon(double utmX, double utmY, string utmZone, int fuso, out double latitude,
            out double longitude)
        {
            // utmZone is the latitude band letter and fuso the zone number; the result is in
            // decimal degrees.
            UniversalTransverseMercator utm = new UniversalTransverseMercator(utmZone, fuso, utmX, utmY);
            Coordinate coordinateWGS = UniversalTransverseMercator.ConvertUTMtoLatLong(utm);
            latitude = coordinateWGS.Latitude.ToDouble();
            longitude = coordinateWGS.Longitude.ToDouble();
        }

        /// <summary>
        /// Apre il file con i punti CSV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOpenFolder_Click(object sender, EventArgs e)
        {
            // Clearing the name makes importaPunti open the file dialog.
            Dati.nomeFile = "";
            importaPunti();
        }

        /// <summary>
        /// Mostra il mirino al centro mappa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonShowCenter_Click(object sender, EventArgs e)
        {
            gMap.ShowCenter = !gMap.ShowCenter;
            gMap.Refresh();
            Button bSender = sender as Button;
            bSender.Image = gMap.ShowCenter ? pictureBoxCheckedBox.Image : pictureBoxUncheckedBox.Image;
        }

        /// <summary>
        /// Chiude l'applicazione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            salvaInfoSuIni();

            SqlConnection.ClearAllPools();
            gMap.Dispose();
            Application.Exit();
        }

        private void buttonCentraMappa_Click(object sender, EventArgs e)
        {
            if (!textBoxCoord.Text.Equals(""))
            {
                try
                {
                    string coordinates = textBoxCoord.Text;
                    // Spaces are removed, so "45.1, 9.2" works. The first value is latitude. The
                    // default text "latitude,longitude" fails to parse and shows the message.
                    coordinates = coordinates.Replace(" ", "");
                    coordinates = coordinates.Trim();
                    double x = double.Parse(coordinates.Split(new char[] { ',' })[0]);
                    double y = double.Parse(coordinates.Split(new char[] { ',' })[1]);
                    gMap.Position = new PointLatLng(x, y);
                }
                catch (Exception)
                {
                    MessageBox.Show("Coordinate non valide");
                }
            }
        }

        private void inserisciLineaGrid(string nome, double lat, double lon, double quota)
        {
            // Column order is name, lat, lon, quota. listView1_SelectedIndexChanged and
            // esportaPunti read the cells by these indexes.
            ListViewItem item = new ListViewItem(nome);
            item.SubItems.Add(lat.ToString());
            item.SubItems.Add(lon.ToString());
            item.SubItems.Add(quota.ToString());
            listView1.Items.Add(item);
        }

        /// <summary>
        /// Al rilascio del mouse mostra le coordinate del centro mappa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMap_MouseUp(object sender, MouseEventArgs e)
        {
            textBoxCoord.Text = gMap.Position.Lat + ", " + gMap.Position.Lng;
        }

        /// <summary>
        /// Centra la mappa sul punto selezionato nella lista
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This event also fires when the selection is cleared. SelectedItems is then
                // empty, and the exception is ignored.
                double lat = double.Parse(listView1.SelectedItems[0].SubItems[1].Text);
                double lon = double.Parse(listView1.SelectedItems[0].SubItems[2].Text);
                gMap.Position = new PointLatLng(lat, lon);
                textBoxCoord.Text = gMap.Position.Lat + ", " + gMap.Position.Lng;
            }
            catch
            { }
        }

        /// <summary>
        /// Disegna i punti sull'immagine gis
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gis_Paint(object sender, PaintEventArgs e)
        {
            // Every marker in the overlay is created as GMarkerGoogle, so the cast holds.
            foreach (GMarkerGoogle item in markers.Markers)
                e.Graphics.DrawImage(bmpMarker, item.LocalPosition.X + gMap.Width / 2,
                    item.LocalPosition.Y + gMap.Height / 2);
        }

        /// <summary>
        /// Mostra/nasconde la mappa catastale scaricata dal servizio WMS
        /// </summary>
        private void buttonGIS_Click(object sender, EventArgs e)
        {
            Button bSender = sender as Button;

            if (!pBGISImage.Visible)
            {
                // Sfarfalla appalo per scaricare le piastrelle che mancano
                gMap.Zoom--;
                gMap.Zoom++;

                // The picture box takes the map's size, so the requested image covers the view
                // pixel for pixel.
                pBGISImage.Location = gMap.Location;
                pBGISImage.Size = gMap.Size;

                // In WMS 1.3.0 a geographic CRS such as EPSG:6706 takes BBOX with latitude before
                // longitude, so the values are minLat, minLon, maxLat, maxLon. The maxima are the
                // center plus half the span: a center latitude of 45.00 with HeightLat 0.02 gives
                // 45.01. The values are joined by commas, which only works because gMap_Load
                // forced "." as the decimal separator.
                string newURL =
                    Settings.Default.WmsUrl + "?SERVICE=WMS&VERSION=1.3.0&REQUEST=GetMap&BBOX=" +
                    gMap.ViewArea.LocationRightBottom.Lat + "," +
                    gMap.ViewArea.LocationTopLeft.Lng + "," +
                    (gMap.Position.Lat + (gMap.ViewArea.HeightLat / 2)).ToString() + "," +
                    (gMap.Position.Lng + (gMap.ViewArea.WidthLng / 2)).ToString() +
                    "&CRS=EPSG:6706&WIDTH=" + pBGISImage.Width +
                    "&HEIGHT=" + pBGISImage.Height +
                    "&LAYERS=CP.CadastralZoning,strade,acque,CP.CadastralParcel,fabbricati,vestizioni&STYLES=default&FORMAT=image/png&DPI=96&MAP_RESOLUTION=96&FORMAT_OPTIONS=dpi:96&TRANSPARENT=TRUE";
                // A download happens only when the view or size has changed. Otherwise the last
                // image is shown again. url takes the new address only once the image has loaded,
                // so after a failed request a retry with the same view downloads again.
                if (!url.Equals(newURL))
                {
                    // Visualizza la barra di progresso
                    progressBar.Visible = true;
                    progressBar.MaxValue = 100;
                    progressBar.Value = 1;
                    int i = 0;
                    // Elapsed runs on the UI thread, which owns the bar, once GetResponse no longer
                    // blocks it.
                    System.Timers.Timer timer = new System.Timers.Timer
                    {
                        Interval = 10,
                        SynchronizingObject = this
                    };
                    timer.Elapsed += delegate (object s, System.Timers.ElapsedEventArgs e1)
                    {
                        // The timer advances the bar for up to 200 ticks of 10 ms, about 2 s, and
                        // never past MaxValue.
                        if (++i > 200) timer.Stop();
                        if (progressBar.Value < progressBar.MaxValue) progressBar.Value++;
                    };
                    timer.Start();

                    WebRequest request = WebRequest.Create(newURL);
                    Cursor.Current = Cursors.WaitCursor;

                    try
                    {
                        using (var response = request.GetResponse())
                        {
                            using (var str = response.GetResponseStream())
                            {
                                pBGISImage.Image = Image.FromStream(str);
                                url = newURL;

                                Cursor.Current = Cursors.Default;
                                // Barra di progresso
                                progressBar.Value = progressBar.MaxValue;
                                progressBar.Visible = false;
                                timer.Stop();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A network or server error leaves the cadastral map off.
                        timer.Stop();
                        progressBar.Visible = false;
                        MessageBox.Show(ex.Message);
                        return;
                    }

                    request.Abort();
                }

                // The GIS image and the provider combo swap visibility, so the combo is hidden
                // while the cadastral map shows.
                pBGISImage.Visible = !pBGISImage.Visible;
                cBMapProvider.Visible = !cBMapProvider.Visible;
                bSender.Image = pBGISImage.Visible ? pictureBoxCheckedBox.Image : pictureBoxUncheckedBox.Image;
            }
            else
            {
                pBGISImage.Visible = !pBGISImage.Visible;
                cBMapProvider.Visible = !cBMapProvider.Visible;
                bSender.Image = pBGISImage.Visible ? pictureBoxCheckedBox.Image : pictureBoxUncheckedBox.Image;
            }
        }

        /// <summary>
        /// Salva i punti della mappa nel CSV dei punti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSalva_Click(object sender, EventArgs e)
        {
            esportaPunti();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Esporta i punti nel formato csv
        /// </summary>
        private void esportaPunti()
        {
            try
            {
                if (string.IsNullOrEmpty(Dati.nomeFile))
                {
                    return;
                }

                string ext = Path.GetExtension(Dati.nomeFile);
                if (!ext.Equals(".csv", StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                string linea = "";
                // Salva nuovo CSV
                using (StreamWriter sw = new StreamWriter(Dati.nomeFile))
                {
                    foreach (ListViewItem item in listView1.Items)
                    {
                        // Scrive linea punto
                        linea = item.SubItems[0].Text + ";" + item.SubItems[1].Text + ";" + item.SubItems[2].Text + ";" + item.SubItems[3].Text + ";";
                        sw.WriteLine(linea);
                    }
                }
                // salvaPunti is set only after the file is fully written. Only then does the INI
                // get the [Punti] section.
                salvaPunti = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
