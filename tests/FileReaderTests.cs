/*
 * Runs FileReader.exe inside the test's own AppDomain, from a new folder made the current
 * directory. With no argument no tmp.dat may appear; with a file name, tmp.dat must end up holding
 * exactly that file's lines, the blank and padded ones included, with nothing left over from the
 * longer file written before.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class FileReaderTests
    {
        static readonly string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileReader.exe");

        [Fact]
        public void CopiesEveryLineInOrderIntoTmpDat()
        {
            string dir = Ui.NewFolder();
            string[] lines = { "primo", "", "secondo;1,5", "  terzo  " };
            File.WriteAllLines(Path.Combine(dir, "in.txt"), lines);
            string old = Environment.CurrentDirectory;
            try
            {
                // The current directory is process-wide, hence the finally.
                Environment.CurrentDirectory = dir;
                AppDomain.CurrentDomain.ExecuteAssembly(exe, new string[0]);
                Assert.False(File.Exists("tmp.dat"));
                File.WriteAllText("tmp.dat", "earlier copy\nmore\nand more\nand more\nand more\n");
                AppDomain.CurrentDomain.ExecuteAssembly(exe, new[] { "in.txt" });
                Assert.Equal(lines, File.ReadAllLines("tmp.dat"));
            }
            finally { Environment.CurrentDirectory = old; }
        }
    }
}
