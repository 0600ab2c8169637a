namespace MyMap
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.gMap = new GMap.NET.WindowsForms.GMapControl();
            this.cBMapProvider = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonSalva = new System.Windows.Forms.Button();
            this.buttonCentraMappa = new System.Windows.Forms.Button();
            this.buttonGIS = new System.Windows.Forms.Button();
            this.textBoxCoord = new System.Windows.Forms.TextBox();
            this.buttonCancellaTutto = new System.Windows.Forms.Button();
            this.buttonCancellaPunto = new System.Windows.Forms.Button();
            this.buttonAddPoint = new System.Windows.Forms.Button();
            this.buttonCentraPunto = new System.Windows.Forms.Button();
            this.buttonShowPoints = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonShowCenter = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.punto = new System.Windows.Forms.ColumnHeader();
            this.lat = new System.Windows.Forms.ColumnHeader();
            this.lon = new System.Windows.Forms.ColumnHeader();
            this.quota = new System.Windows.Forms.ColumnHeader();
            this.buttonOpenFolder = new System.Windows.Forms.Button();
            this.buttonSaveImage = new System.Windows.Forms.Button();
            this.pictureBoxCheckedBox = new System.Windows.Forms.PictureBox();
            this.pictureBoxUncheckedBox = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.progressBar = new XanderUI.XUIFlatProgressBar();
            this.pBGISImage = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheckedBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUncheckedBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBGISImage)).BeginInit();
            this.SuspendLayout();
            // 
            // gMap
            // 
            this.gMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gMap.Bearing = 0F;
            this.gMap.CanDragMap = true;
            this.gMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMap.GrayScaleMode = false;
            this.gMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMap.LevelsKeepInMemory = 5;
            this.gMap.Location = new System.Drawing.Point(289, 0);
            this.gMap.MarkersEnabled = true;
            this.gMap.MaxZoom = 2;
            this.gMap.MinZoom = 2;
            this.gMap.MouseWheelZoomEnabled = true;
            this.gMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMap.Name = "gMap";
            this.gMap.NegativeMode = false;
            this.gMap.PolygonsEnabled = true;
            this.gMap.RetryLoadTile = 0;
            this.gMap.RoutesEnabled = true;
            this.gMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
            this.gMap.ShowTileGridLines = false;
            this.gMap.Size = new System.Drawing.Size(592, 621);
            this.gMap.TabIndex = 7;
            this.gMap.Zoom = 0D;
            this.gMap.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.gMap_OnMarkerClick);
            this.gMap.Load += new System.EventHandler(this.gMap_Load);
            this.gMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gMap_MouseUp);
            // 
            // cBMapProvider
            // 
            this.cBMapProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBMapProvider.BackColor = System.Drawing.Color.White;
            this.cBMapProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBMapProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cBMapProvider.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBMapProvider.FormattingEnabled = true;
            this.cBMapProvider.Items.AddRange(new object[] {
            "Mappa",
            "Satellite",
            "Rilievo"});
            this.cBMapProvider.Location = new System.Drawing.Point(736, 8);
            this.cBMapProvider.Name = "cBMapProvider";
            this.cBMapProvider.Size = new System.Drawing.Size(130, 30);
            this.cBMapProvider.TabIndex = 19;
            this.cBMapProvider.SelectedIndexChanged += new System.EventHandler(this.CBMapProvider_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonSalva);
            this.panel1.Controls.Add(this.buttonCentraMappa);
            this.panel1.Controls.Add(this.buttonGIS);
            this.panel1.Controls.Add(this.textBoxCoord);
            this.panel1.Controls.Add(this.buttonCancellaTutto);
            this.panel1.Controls.Add(this.buttonCancellaPunto);
            this.panel1.Controls.Add(this.buttonAddPoint);
            this.panel1.Controls.Add(this.buttonCentraPunto);
            this.panel1.Controls.Add(this.buttonShowPoints);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonShowCenter);
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Controls.Add(this.buttonOpenFolder);
            this.panel1.Controls.Add(this.buttonSaveImage);
            this.panel1.Controls.Add(this.pictureBoxCheckedBox);
            this.panel1.Controls.Add(this.pictureBoxUncheckedBox);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(289, 621);
            this.panel1.TabIndex = 20;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // buttonSalva
            // 
            this.buttonSalva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSalva.AutoSize = true;
            this.buttonSalva.BackColor = System.Drawing.Color.Transparent;
            this.buttonSalva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonSalva.FlatAppearance.BorderSize = 0;
            this.buttonSalva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalva.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSalva.ForeColor = System.Drawing.Color.Black;
            this.buttonSalva.Image = ((System.Drawing.Image)(resources.GetObject("buttonSalva.Image")));
            this.buttonSalva.Location = new System.Drawing.Point(200, 405);
            this.buttonSalva.Name = "buttonSalva";
            this.buttonSalva.Size = new System.Drawing.Size(43, 41);
            this.buttonSalva.TabIndex = 40;
            this.buttonSalva.TabStop = false;
            this.buttonSalva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonSalva, "Salva i punti nel lavoro");
            this.buttonSalva.UseVisualStyleBackColor = false;
            this.buttonSalva.Click += new System.EventHandler(this.buttonSalva_Click);
            // 
            // buttonCentraMappa
            // 
            this.buttonCentraMappa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCentraMappa.BackColor = System.Drawing.Color.Transparent;
            this.buttonCentraMappa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCentraMappa.FlatAppearance.BorderSize = 0;
            this.buttonCentraMappa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCentraMappa.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCentraMappa.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCentraMappa.Image = ((System.Drawing.Image)(resources.GetObject("buttonCentraMappa.Image")));
            this.buttonCentraMappa.Location = new System.Drawing.Point(228, 442);
            this.buttonCentraMappa.Name = "buttonCentraMappa";
            this.buttonCentraMappa.Size = new System.Drawing.Size(31, 31);
            this.buttonCentraMappa.TabIndex = 39;
            this.buttonCentraMappa.TabStop = false;
            this.buttonCentraMappa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonCentraMappa, "Cancella tutti i punti");
            this.buttonCentraMappa.UseVisualStyleBackColor = false;
            this.buttonCentraMappa.Click += new System.EventHandler(this.buttonCentraMappa_Click);
            // 
            // buttonGIS
            // 
            this.buttonGIS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGIS.BackColor = System.Drawing.Color.Transparent;
            this.buttonGIS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonGIS.FlatAppearance.BorderSize = 0;
            this.buttonGIS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGIS.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGIS.ForeColor = System.Drawing.Color.Black;
            this.buttonGIS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGIS.Location = new System.Drawing.Point(6, 515);
            this.buttonGIS.Name = "buttonGIS";
            this.buttonGIS.Size = new System.Drawing.Size(282, 31);
            this.buttonGIS.TabIndex = 37;
            this.buttonGIS.TabStop = false;
            this.buttonGIS.Text = "Mappa catastale";
            this.buttonGIS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGIS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonGIS.UseVisualStyleBackColor = false;
            this.buttonGIS.Click += new System.EventHandler(this.buttonGIS_Click);
            // 
            // textBoxCoord
            // 
            this.textBoxCoord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxCoord.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCoord.Location = new System.Drawing.Point(8, 450);
            this.textBoxCoord.Name = "textBoxCoord";
            this.textBoxCoord.Size = new System.Drawing.Size(215, 22);
            this.textBoxCoord.TabIndex = 34;
            this.textBoxCoord.Text = "latitude,longitude";
            // 
            // buttonCancellaTutto
            // 
            this.buttonCancellaTutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancellaTutto.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancellaTutto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCancellaTutto.FlatAppearance.BorderSize = 0;
            this.buttonCancellaTutto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancellaTutto.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancellaTutto.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCancellaTutto.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancellaTutto.Image")));
            this.buttonCancellaTutto.Location = new System.Drawing.Point(163, 405);
            this.buttonCancellaTutto.Name = "buttonCancellaTutto";
            this.buttonCancellaTutto.Size = new System.Drawing.Size(31, 31);
            this.buttonCancellaTutto.TabIndex = 33;
            this.buttonCancellaTutto.TabStop = false;
            this.buttonCancellaTutto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonCancellaTutto, "Cancella tutti i punti");
            this.buttonCancellaTutto.UseVisualStyleBackColor = false;
            this.buttonCancellaTutto.Click += new System.EventHandler(this.cancellaTutto_Click);
            // 
            // buttonCancellaPunto
            // 
            this.buttonCancellaPunto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancellaPunto.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancellaPunto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCancellaPunto.FlatAppearance.BorderSize = 0;
            this.buttonCancellaPunto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancellaPunto.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancellaPunto.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCancellaPunto.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancellaPunto.Image")));
            this.buttonCancellaPunto.Location = new System.Drawing.Point(126, 405);
            this.buttonCancellaPunto.Name = "buttonCancellaPunto";
            this.buttonCancellaPunto.Size = new System.Drawing.Size(31, 31);
            this.buttonCancellaPunto.TabIndex = 32;
            this.buttonCancellaPunto.TabStop = false;
            this.buttonCancellaPunto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancellaPunto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonCancellaPunto, "Cancella punto");
            this.buttonCancellaPunto.UseVisualStyleBackColor = false;
            this.buttonCancellaPunto.Click += new System.EventHandler(this.cancellaPunto_Click);
            // 
            // buttonAddPoint
            // 
            this.buttonAddPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddPoint.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonAddPoint.FlatAppearance.BorderSize = 0;
            this.buttonAddPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddPoint.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddPoint.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonAddPoint.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddPoint.Image")));
            this.buttonAddPoint.Location = new System.Drawing.Point(15, 405);
            this.buttonAddPoint.Name = "buttonAddPoint";
            this.buttonAddPoint.Size = new System.Drawing.Size(31, 31);
            this.buttonAddPoint.TabIndex = 31;
            this.buttonAddPoint.TabStop = false;
            this.buttonAddPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddPoint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonAddPoint, "Aggiungi punto al centro");
            this.buttonAddPoint.UseVisualStyleBackColor = false;
            this.buttonAddPoint.Click += new System.EventHandler(this.aggiungiPunto);
            // 
            // buttonCentraPunto
            // 
            this.buttonCentraPunto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCentraPunto.BackColor = System.Drawing.Color.Transparent;
            this.buttonCentraPunto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCentraPunto.FlatAppearance.BorderSize = 0;
            this.buttonCentraPunto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCentraPunto.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCentraPunto.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCentraPunto.Image = ((System.Drawing.Image)(resources.GetObject("buttonCentraPunto.Image")));
            this.buttonCentraPunto.Location = new System.Drawing.Point(89, 405);
            this.buttonCentraPunto.Name = "buttonCentraPunto";
            this.buttonCentraPunto.Size = new System.Drawing.Size(31, 31);
            this.buttonCentraPunto.TabIndex = 30;
            this.buttonCentraPunto.TabStop = false;
            this.buttonCentraPunto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCentraPunto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonCentraPunto, "Centra punto");
            this.buttonCentraPunto.UseVisualStyleBackColor = false;
            this.buttonCentraPunto.Click += new System.EventHandler(this.centraPunto_Click);
            // 
            // buttonShowPoints
            // 
            this.buttonShowPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonShowPoints.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowPoints.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonShowPoints.FlatAppearance.BorderSize = 0;
            this.buttonShowPoints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowPoints.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowPoints.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonShowPoints.Image = ((System.Drawing.Image)(resources.GetObject("buttonShowPoints.Image")));
            this.buttonShowPoints.Location = new System.Drawing.Point(52, 405);
            this.buttonShowPoints.Name = "buttonShowPoints";
            this.buttonShowPoints.Size = new System.Drawing.Size(31, 31);
            this.buttonShowPoints.TabIndex = 29;
            this.buttonShowPoints.TabStop = false;
            this.buttonShowPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonShowPoints.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonShowPoints, "Mostra/nascondi punti");
            this.buttonShowPoints.UseVisualStyleBackColor = false;
            this.buttonShowPoints.Click += new System.EventHandler(this.mostraPunti);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 25);
            this.label1.TabIndex = 23;
            this.label1.Text = "Punti:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // buttonShowCenter
            // 
            this.buttonShowCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonShowCenter.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonShowCenter.FlatAppearance.BorderSize = 0;
            this.buttonShowCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowCenter.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowCenter.ForeColor = System.Drawing.Color.Black;
            this.buttonShowCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonShowCenter.Image")));
            this.buttonShowCenter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonShowCenter.Location = new System.Drawing.Point(6, 478);
            this.buttonShowCenter.Name = "buttonShowCenter";
            this.buttonShowCenter.Size = new System.Drawing.Size(282, 31);
            this.buttonShowCenter.TabIndex = 22;
            this.buttonShowCenter.TabStop = false;
            this.buttonShowCenter.Text = "Mirino nel centro";
            this.buttonShowCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonShowCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonShowCenter.UseVisualStyleBackColor = false;
            this.buttonShowCenter.Click += new System.EventHandler(this.buttonShowCenter_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView1.BackColor = System.Drawing.Color.Gray;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.punto,
            this.lat,
            this.lon,
            this.quota});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 42);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(285, 357);
            this.listView1.TabIndex = 21;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // punto
            // 
            this.punto.Text = "Punto";
            this.punto.Width = 50;
            // 
            // lat
            // 
            this.lat.Text = "Lat";
            this.lat.Width = 80;
            // 
            // lon
            // 
            this.lon.Text = "Lon";
            this.lon.Width = 80;
            // 
            // quota
            // 
            this.quota.Text = "Quota";
            this.quota.Width = 50;
            // 
            // buttonOpenFolder
            // 
            this.buttonOpenFolder.BackColor = System.Drawing.Color.Transparent;
            this.buttonOpenFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonOpenFolder.FlatAppearance.BorderSize = 0;
            this.buttonOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpenFolder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpenFolder.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenFolder.Image")));
            this.buttonOpenFolder.Location = new System.Drawing.Point(8, 12);
            this.buttonOpenFolder.Name = "buttonOpenFolder";
            this.buttonOpenFolder.Size = new System.Drawing.Size(32, 32);
            this.buttonOpenFolder.TabIndex = 20;
            this.buttonOpenFolder.TabStop = false;
            this.buttonOpenFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpenFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOpenFolder.UseVisualStyleBackColor = false;
            this.buttonOpenFolder.Visible = false;
            this.buttonOpenFolder.Click += new System.EventHandler(this.buttonOpenFolder_Click);
            // 
            // buttonSaveImage
            // 
            this.buttonSaveImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveImage.AutoSize = true;
            this.buttonSaveImage.BackColor = System.Drawing.Color.Transparent;
            this.buttonSaveImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonSaveImage.FlatAppearance.BorderSize = 0;
            this.buttonSaveImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveImage.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveImage.ForeColor = System.Drawing.Color.Black;
            this.buttonSaveImage.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveImage.Image")));
            this.buttonSaveImage.Location = new System.Drawing.Point(3, 564);
            this.buttonSaveImage.Name = "buttonSaveImage";
            this.buttonSaveImage.Size = new System.Drawing.Size(43, 38);
            this.buttonSaveImage.TabIndex = 11;
            this.buttonSaveImage.TabStop = false;
            this.buttonSaveImage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonSaveImage, "Importa l'immagine");
            this.buttonSaveImage.UseVisualStyleBackColor = false;
            this.buttonSaveImage.Click += new System.EventHandler(this.buttonSaveImage_Click);
            // 
            // pictureBoxCheckedBox
            // 
            this.pictureBoxCheckedBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxCheckedBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCheckedBox.Image")));
            this.pictureBoxCheckedBox.Location = new System.Drawing.Point(257, 588);
            this.pictureBoxCheckedBox.Name = "pictureBoxCheckedBox";
            this.pictureBoxCheckedBox.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxCheckedBox.TabIndex = 10;
            this.pictureBoxCheckedBox.TabStop = false;
            this.pictureBoxCheckedBox.Visible = false;
            // 
            // pictureBoxUncheckedBox
            // 
            this.pictureBoxUncheckedBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxUncheckedBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUncheckedBox.Image")));
            this.pictureBoxUncheckedBox.Location = new System.Drawing.Point(226, 588);
            this.pictureBoxUncheckedBox.Name = "pictureBoxUncheckedBox";
            this.pictureBoxUncheckedBox.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxUncheckedBox.TabIndex = 9;
            this.pictureBoxUncheckedBox.TabStop = false;
            this.pictureBoxUncheckedBox.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.BarStyle = XanderUI.XUIFlatProgressBar.Style.Material;
            this.progressBar.BarThickness = 5;
            this.progressBar.CompleteColor = System.Drawing.Color.FromArgb(1, 119, 215);
            this.progressBar.InocmpletedColor = System.Drawing.Color.White;
            this.progressBar.Location = new System.Drawing.Point(288, 573);
            this.progressBar.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar.MaxValue = 100;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(577, 34);
            this.progressBar.TabIndex = 22;
            this.progressBar.Text = "xuiFlatProgressBar1";
            this.progressBar.Value = 50;
            this.progressBar.Visible = false;
            // 
            // pBGISImage
            // 
            this.pBGISImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBGISImage.Location = new System.Drawing.Point(288, 3);
            this.pBGISImage.Margin = new System.Windows.Forms.Padding(2);
            this.pBGISImage.Name = "pBGISImage";
            this.pBGISImage.Size = new System.Drawing.Size(75, 77);
            this.pBGISImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBGISImage.TabIndex = 21;
            this.pBGISImage.TabStop = false;
            this.pBGISImage.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(874, 617);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.pBGISImage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cBMapProvider);
            this.Controls.Add(this.gMap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Google Maps";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheckedBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUncheckedBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBGISImage)).EndInit();
            this.ResumeLayout(false);

        }

        private GMap.NET.WindowsForms.GMapControl gMap;
        private System.Windows.Forms.ComboBox cBMapProvider;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxCheckedBox;
        private System.Windows.Forms.PictureBox pictureBoxUncheckedBox;
        private System.Windows.Forms.Button buttonSaveImage;
        private System.Windows.Forms.Button buttonOpenFolder;
        private System.Windows.Forms.Button buttonShowCenter;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader punto;
        private System.Windows.Forms.ColumnHeader lon;
        private System.Windows.Forms.ColumnHeader quota;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader lat;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonCancellaTutto;
        private System.Windows.Forms.Button buttonCancellaPunto;
        private System.Windows.Forms.Button buttonAddPoint;
        private System.Windows.Forms.Button buttonCentraPunto;
        private System.Windows.Forms.Button buttonShowPoints;
        private System.Windows.Forms.TextBox textBoxCoord;
        private System.Windows.Forms.PictureBox pBGISImage;
        private XanderUI.XUIFlatProgressBar progressBar;
        private System.Windows.Forms.Button buttonGIS;
        private System.Windows.Forms.Button buttonCentraMappa;
        private System.Windows.Forms.Button buttonSalva;
    }
}
