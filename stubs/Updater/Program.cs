// Stand-in for update.exe, the maker's separate updater, which the program downloads and starts:
// it appends what update_meltalor.txt beside it holds to update.log beside it, and ends.
using System;
using System.IO;

namespace Updater
{
    class Program
    {
        static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            File.AppendAllText(Path.Combine(folder, "update.log"), File.ReadAllText(Path.Combine(folder, "update_meltalor.txt")));
        }
    }
}
