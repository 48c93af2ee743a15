// Stand-in for the Windows programs explorer.exe and notepad.exe, which the export dialogs start
// to show the export folder and the list of copied videos. Built as explorer.exe and copied as
// notepad.exe; it appends its name and arguments to <name>.log beside itself and exits.
using System;
using System.IO;
using System.Reflection;

namespace Explorer
{
    static class Program
    {
        static int Main(string[] args)
        {
            string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".log");
            File.AppendAllText(log, string.Join("\t", args) + Environment.NewLine);
            return 0;
        }
    }
}
