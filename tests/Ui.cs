using System;
using System.IO;
using System.Linq;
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
        public static MainForm Start(params string[] csvLines)
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            Dati.nomeFile = Path.Combine(dir, "punti.csv");
            File.WriteAllLines(Dati.nomeFile, csvLines);
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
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
