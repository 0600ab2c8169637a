/*
 * Drives MainForm through its buttons and checks what reaches disk: the points CSV, the Fini.ini
 * written on closing, and the saved map image. Ui.Start writes each test's CSV into a fresh temp
 * folder and points the static Dati.nomeFile at it, so Folder finds Fini.ini beside it. The image
 * test runs this assembly as a separate mono process whose SaveImageRun.Main clicks the save
 * button, then reads the files left behind.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using MyMap;
using Xunit;

namespace Tests
{
    public class SaveTests
    {
        static string Folder => Path.GetDirectoryName(Dati.nomeFile);

        [Fact]
        public void SavePointsWritesTheCsvAndFiniIni()
        {
            MainForm form = Ui.Start("A;45.1;9.2;1", "B;45.2;9.4;2.5", "C;45.3;9.6;3");
            GMapControl map = form.Get<GMapControl>("gMap");
            // Choosing delete and then clicking marker 0 removes point A, so the saved CSV starts
            // with B.
            form.Get<Button>("buttonCancellaPunto").PerformClick();
            map.ClickMarker(map.Overlays[0].Markers[0]);
            form.Get<Button>("buttonAddPoint").PerformClick();
            form.Get<Button>("buttonSalva").PerformClick();
            // Each saved row gains a trailing semicolon, and the point added at the map centre
            // gets number 3 and value 0.
            Assert.Equal(new[] { "B;45.2;9.4;2.5;", "C;45.3;9.6;3;", $"3;{map.Position.Lat};{map.Position.Lng};0;" },
                File.ReadAllLines(Dati.nomeFile));
            form.Close();
            Assert.Equal(new[] { "[Punti]", "Salva=true" }, File.ReadAllLines(Path.Combine(Folder, "Fini.ini")));
        }

        [Fact]
        public void CloseWritesAnEmptyFiniIniThatTheNextStartDeletes()
        {
            Ui.Start("A;45.1;9.2;1").Close();
            string ini = Path.Combine(Folder, "Fini.ini"), image = Path.Combine(Folder, "image.BMP");
            Assert.Equal("", File.ReadAllText(ini));
            File.WriteAllText(image, "earlier image");
            // A new form on the same Dati.nomeFile must delete both the empty Fini.ini and the
            // planted image.
            new MainForm().Dispose();
            Assert.False(File.Exists(ini));
            Assert.False(File.Exists(image));
        }

        [Fact]
        public void SaveImageWritesTheMapAndItsCornersThenEnds()
        {
            string csv = Ui.WriteCsv("A;45.1;9.2;1"), dir = Path.GetDirectoryName(csv);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tests.exe");
            using (Process run = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" \"{csv}\"") { UseShellExecute = false, RedirectStandardError = true }))
            {
                // The child must exit by itself within 60 seconds, since nothing here closes its
                // window; its standard error becomes the failure message.
                Assert.True(run.WaitForExit(60000));
                Assert.True(0 == run.ExitCode, run.StandardError.ReadToEnd());
            }
            string[] ini = File.ReadAllLines(Path.Combine(dir, "Fini.ini"));
            Assert.Equal(new[] { "[Immagine]", "Aggiungi=true", "NomeImmagine=" + dir + "\\image.BMP" }, ini.Take(3));
            // Reads one key's number, e.g. TopLeftLat=45.3 gives 45.3; Single fails unless exactly
            // one line has the key.
            Func<string, double> value = key => double.Parse(ini.Single(l => l.StartsWith(key + "=")).Split('=')[1]);
            // The saved corners must enclose point A at 45.1, 9.2.
            Assert.True(value("TopLeftLat") > 45.1 && value("RightBottomLat") < 45.1);
            Assert.True(value("TopLeftLon") < 9.2 && value("RightBottomLon") > 9.2);
            using (Bitmap image = new Bitmap(Path.Combine(dir, "image.BMP")))
            {
                Assert.Equal(PixelFormat.Format24bppRgb, image.PixelFormat);
                Assert.Equal(new Size((int)value("FinWidth"), (int)value("FinHeight")), image.Size);
                // The point and the cross are both at the centre, and neither is saved.
                for (int dx = -10; dx <= 10; dx++)
                    Assert.Equal(Color.Navy.ToArgb(), image.GetPixel(image.Width / 2 + dx, image.Height / 2 - 8).ToArgb());
            }
        }
    }

    /// <summary>The child process of SaveImageWritesTheMapAndItsCornersThenEnds: Save image on the CSV given.</summary>
    static class SaveImageRun
    {
        static void Main(string[] args)
        {
            Dati.nomeFile = args[0];
            MainForm form = new MainForm();
            form.Show();
            // Lets the shown form process its pending messages before the click.
            Application.DoEvents();
            form.Get<Button>("buttonSaveImage").PerformClick();
        }
    }
}
