using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using MyMap;
using XanderUI;
using Xunit;

namespace Tests
{
    public class GisTests
    {
        [Fact]
        public void CadastralMapCoversTheMapAndHidesAgain()
        {
            // Mono reads settings from the test host's config file, not the program's: point WmsUrl at the stand-in here.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(MainForm).Assembly
                .GetType("GMapsViewer.Properties.Settings").GetProperty("Default").GetValue(null);
            // This port must match the one both servers below listen on.
            settings["WmsUrl"] = "http://127.0.0.1:8642/ows01.php";
            MainForm form = Ui.Start("A;45.1;9.2;1", "B;45.2;9.4;2");
            GMapControl map = form.Get<GMapControl>("gMap");
            PictureBox gis = form.Get<PictureBox>("pBGISImage");
            ComboBox combo = form.Get<ComboBox>("cBMapProvider");
            Button button = form.Get<Button>("buttonGIS");

            // A server that fails after 2.5 s: the click shows the error and leaves the map off and the bar hidden, never
            // pushed past its end. A second click on the same view downloads again.
            using (HttpListener failing = new HttpListener())
            {
                failing.Prefixes.Add("http://127.0.0.1:8642/");
                failing.Start();
                // BeginGetContext is called once, so this listener answers a single request.
                // Disposing it at the end of the using frees port 8642 for WmsServer.
                failing.BeginGetContext(r => { HttpListenerContext c = failing.EndGetContext(r); Thread.Sleep(2500); c.Response.StatusCode = 503; c.Response.Close(); }, null);
                Assert.Equal(1, Ui.ClosingMessages(() => button.PerformClick()));
            }
            XUIFlatProgressBar bar = form.Get<XUIFlatProgressBar>("progressBar");
            Assert.False(bar.Visible);
            // A Value of at least 1 shows the bar moved, and at most MaxValue shows it stayed
            // within its end.
            Assert.InRange(bar.Value, 1, bar.MaxValue);
            Assert.False(gis.Visible);
            using (Process server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WmsServer.exe") + "\" 8642") { UseShellExecute = false }))
            {
                try
                {
                    // Waits up to 100 × 100 ms, about 10 s, for the server process to accept
                    // connections before clicking.
                    for (int i = 0; i < 100 && !Listening(8642); i++) Thread.Sleep(100);
                    button.PerformClick();
                }
                finally { server.Kill(); }
            }
            Assert.True(gis.Visible);
            Assert.False(combo.Visible);
            // The cadastral image is expected at the map control's own pixel size, so the two line
            // up.
            Assert.Equal(map.Size, gis.Image.Size);
            Assert.Same(form.Get<PictureBox>("pictureBoxCheckedBox").Image, button.Image);

            button.PerformClick();
            Assert.False(gis.Visible);
            Assert.True(combo.Visible);
            form.Close();
        }

        static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
