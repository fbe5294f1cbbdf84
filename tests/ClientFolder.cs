using System;
using System.IO;
using System.Xml;
using ClientConfigurationChooser;

namespace Tests
{
    /// <summary>
    /// A fresh working folder holding a copy of the sample client config; the static switches are
    /// reset as DetailConfigForm does between partners.
    /// </summary>
    public class ClientFolder
    {
        public static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinFit.exe.config");

        public readonly string Folder;

        public ClientFolder(string configName = "WinFit.exe.config")
        {
            Folder = Path.Combine(Path.GetTempPath(), "client-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(Folder);
            if (configName != null)
                File.Copy(Sample, Folder + configName);
            Environment.CurrentDirectory = Folder;
            typeof(ConfigSwitches).TypeInitializer.Invoke(null, null);
        }

        public string FilePath(string name)
        {
            return Folder + name;
        }

        /// <summary>Reads a written config; the chooser leaves its writer open, so share it.</summary>
        public XmlDocument Load(string name)
        {
            XmlDocument doc = new XmlDocument();
            using (FileStream stream = new FileStream(Folder + name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                doc.Load(stream);
            return doc;
        }

        public static string Attr(XmlDocument doc, string xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            return node == null ? null : node.Value;
        }
    }
}
