/*
 * Copies the lines of the file named by the first argument into tmp.dat in the working directory,
 * by way of a linked list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FileReader
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments, nothing is read or written.
            if (args.Length == 0) { return; }
            string[] res = File.ReadAllLines(args[0]);
            LinkedList<string> LL = new LinkedList<string>();
            foreach (string el in res) { LL.AddLast(el); }
            File.WriteAllLines("tmp.dat", LL.ToArray());
        }
    }
}
