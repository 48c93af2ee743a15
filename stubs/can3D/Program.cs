// Stand-in for can3D.exe, the 3D viewer that MainForm's can3D export starts with "-i <project
// folder>". It records what it was asked to import: it appends the time and its arguments to
// can3D.log beside itself and exits.
using System;
using System.IO;

namespace can3D
{
    static class Program
    {
        static int Main(string[] args)
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can3D.log");
            File.AppendAllText(log, DateTime.Now.ToString("s") + "\t" + string.Join("\t", args) + Environment.NewLine);
            return 0;
        }
    }
}
