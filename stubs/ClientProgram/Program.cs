// Stand-in for the client program (WinFit, WinOnline, ...), a host these machines lack: copied as
// <Program>.exe beside its .exe.config, it reports the versionCode it finds in that config on the
// console and in ClientProgram.log beside itself.
using System;
using System.IO;
using System.Xml;

namespace ClientProgram
{
    static class Program
    {
        static void Main()
        {
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XmlDocument doc = new XmlDocument();
            doc.Load(config);
            XmlAttribute versionCode = doc.SelectSingleNode("/configuration/applicationData").Attributes["versionCode"];
            string line = Path.GetFileName(config) + " versionCode=" + (versionCode == null ? "" : versionCode.Value);
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientProgram.log"), line + Environment.NewLine);
        }
    }
}
