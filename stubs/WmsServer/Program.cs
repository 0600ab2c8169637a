// Stand-in for the cadastre's WMS server, which these machines can't reach: a small WMS 1.3.0 server on
// 127.0.0.1 that answers GetMap with a transparent PNG of the asked size, showing the asked BBOX as an
// outline and a grid. Usage: WmsServer PORT (it serves http://127.0.0.1:PORT/ until it is stopped).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;

namespace WmsServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("WMS stand-in on " + listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                using (HttpListenerResponse response = context.Response)
                {
                    byte[] body = GetMap(context.Request.QueryString["REQUEST"], context.Request.QueryString["WIDTH"],
                        context.Request.QueryString["HEIGHT"], context.Request.QueryString["BBOX"]);
                    response.StatusCode = body == null ? 400 : 200;
                    response.ContentType = body == null ? "text/plain" : "image/png";
                    if (body == null) body = System.Text.Encoding.ASCII.GetBytes("GetMap needs WIDTH, HEIGHT and BBOX");
                    response.OutputStream.Write(body, 0, body.Length);
                }
            }
        }

        /// <summary>The PNG for a GetMap request, or null when the request is not one.</summary>
        static byte[] GetMap(string request, string width, string height, string bbox)
        {
            double[] box = (bbox ?? "").Split(',').Select(v => double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : double.NaN).ToArray();
            if (!"GetMap".Equals(request, StringComparison.OrdinalIgnoreCase) || !int.TryParse(width, out int w) || !int.TryParse(height, out int h)
                || w <= 0 || h <= 0 || box.Length != 4 || box.Any(double.IsNaN))
                return null;
            using (Bitmap image = new Bitmap(w, h, PixelFormat.Format32bppArgb))
            using (Graphics g = Graphics.FromImage(image))
            using (Pen pen = new Pen(Color.FromArgb(200, Color.OrangeRed), 2))
            using (MemoryStream png = new MemoryStream())
            {
                g.Clear(Color.Transparent);
                g.DrawRectangle(pen, 1, 1, w - 2, h - 2);
                for (int i = 1; i < 10; i++)
                {
                    g.DrawLine(Pens.OrangeRed, w * i / 10, 0, w * i / 10, h);
                    g.DrawLine(Pens.OrangeRed, 0, h * i / 10, w, h * i / 10);
                }
                // In WMS 1.3.0 with a geographic CRS the BBOX is minLat,minLon,maxLat,maxLon.
                g.DrawString(string.Format(CultureInfo.InvariantCulture, "{0:F5} {1:F5}", box[2], box[1]), SystemFonts.DefaultFont, Brushes.OrangeRed, 4, 4);
                g.DrawString(string.Format(CultureInfo.InvariantCulture, "{0:F5} {1:F5}", box[0], box[3]), SystemFonts.DefaultFont, Brushes.OrangeRed, w / 2, h - 20);
                image.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }
    }
}
