/*
 * Gives each test its own temporary folder, copies the sample config in under the client's file
 * name, and makes that folder the process's current directory. It also re-runs the ConfigSwitches
 * static initializer. Paths are built by plain concatenation, since Folder ends in a slash.
 */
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

        public XmlDocument Load(string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Folder + name);
            return doc;
        }

        public static string Attr(XmlDocument doc, string xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            // A missing node gives null, which lets tests assert that an attribute is absent; an
            // empty attribute gives "" instead.
            return node == null ? null : node.Value;
        }
    }
}
