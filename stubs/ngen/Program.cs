// Stand-in for Windows' ngen.exe (the native image generator, a Windows host tool these machines
// lack): it appends the arguments it was given as one line to ngen.log beside itself.
using System;
using System.IO;

namespace NgenStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ngen.log");
            File.AppendAllText(log, string.Join(" ", args) + Environment.NewLine);
        }
    }
}
