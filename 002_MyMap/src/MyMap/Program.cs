using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MyMap
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso: il programma chiamante passa il CSV dei punti come primo argomento.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0) Dati.nomeFile = args[0];
            // With no file the program ends, as importaPunti means it to: under Mono the file dialog
            // that follows its Application.Exit swallows the request to quit.
            else if (!Debugger.IsAttached) return;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
