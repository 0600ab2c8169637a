using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using GMap.NET.WindowsForms;
using System.Windows.Forms;
using MyMap;
using Xunit;

// The windows share one display and the static Dati: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Starts MainForm as Program does and finds its controls by name.</summary>
    static class Ui
    {
        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        /// <summary>A CSV of points in a new folder of its own; returns its path.</summary>
        public static string WriteCsv(params string[] csvLines)
        {
            string csv = Path.Combine(NewFolder(), "punti.csv");
            File.WriteAllLines(csv, csvLines);
            return csv;
        }

        public static MainForm Start(params string[] csvLines)
        {
            Dati.nomeFile = WriteCsv(csvLines);
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Raises the control's own OnMouseDown, OnMouseMove, ... at a pixel.</summary>
        public static void Mouse(this Control control, string what, int x, int y, int delta = 0)
        {
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, delta) });
        }

        /// <summary>A left click on the middle of the marker's image.</summary>
        public static void ClickMarker(this GMapControl map, GMapMarker marker)
        {
            Point p = marker.LocalPosition;
            foreach (string what in new[] { "Down", "Up", "Click" }) map.Mouse(what, p.X + map.Width / 2 + 8, p.Y + map.Height / 2 + 8);
        }

        /// <summary>The colour of the map's own image at an offset from its centre.</summary>
        public static int Pixel(this GMapControl map, int dx, int dy)
        {
            using (Bitmap image = (Bitmap)map.ToImage()) return image.GetPixel(map.Width / 2 + dx, map.Height / 2 + dy).ToArgb();
        }

        public static string[] Rows(this Form form)
        {
            return form.Get<ListView>("listView1").Items.Cast<ListViewItem>()
                .Select(i => string.Join(";", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToArray();
        }

        /// <summary>Runs the action, closing each message box it shows; returns how many there were.</summary>
        public static int ClosingMessages(Action action)
        {
            int shown = 0;
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Except(before).ToArray())
                    {
                        shown++;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
