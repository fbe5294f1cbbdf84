/*
 * Drives ConfigChooser.Choose against a fresh ClientFolder per test, then reads the written config
 * back by XPath. Each test checks what a preset sets, removes, sorts or leaves untouched. Building
 * the ClientFolder first matters because it resets the static ConfigSwitches that Choose fills,
 * and that some tests change beforehand. Cust.config files of name=value lines written into the
 * folder override single switches.
 */
using System.IO;
using System.Linq;
using System.Xml;
using ClientConfigurationChooser;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 1 and 2: ConfigChooser.Choose as Program.Main calls it.</summary>
    public class CommandLineTests
    {
        [Fact]
        public void WinFitRde_WritesThePresetIntoTheSections()
        {
            ClientFolder folder = new ClientFolder();

            ConfigChooser.Choose("RDE", folder.Folder, true, "WinFit", false);

            XmlDocument doc = folder.Load("WinFit.exe.config");
            Assert.Equal("de-DE", ClientFolder.Attr(doc, "/configuration/language/@systemLanguage"));
            Assert.Equal("RDE", ClientFolder.Attr(doc, "/configuration/applicationData/@versionCode"));
            Assert.Equal("Bevel", ClientFolder.Attr(doc, "/configuration/frame/frameMaterials/frameMaterial[@name='Metal']/@defaultBevel"));
            Assert.NotNull(doc.SelectSingleNode("/configuration/productFilters/productGroups/productGroup[@name='Vellalor Perfection']"));
            // Section types are written assembly-qualified: the applicationData section must name
            // the ClientConfiguration assembly, and the Tracers section the MathLib assembly.
            Assert.EndsWith(", ClientConfiguration", ClientFolder.Attr(doc, "/configuration/configSections/section[@name='applicationData']/@type"));
            Assert.EndsWith(", MathLib", ClientFolder.Attr(doc, "/configuration/configSections/section[@name='Tracers']/@type"));
            // The raw text check proves the file is written indented, with configSections on its
            // own line after two spaces.
            Assert.Contains("\n  <configSections>", File.ReadAllText(folder.FilePath("WinFit.exe.config")));
        }

        [Fact]
        public void CustConfig_OverridesSwitchesAndSkipsUnknownNames()
        {
            ClientFolder folder = new ClientFolder();
            // The unknown noSuchSwitch must not stop the two known lines from applying, and a
            // value may contain spaces, as the phone number does.
            File.WriteAllLines(folder.FilePath("Cust.config"), new[] { "noSuchSwitch=1", "frames=false", "contactPhone=555 0199" });

            ConfigChooser.Choose("RDE", folder.Folder, false, "WinFit", false);

            XmlDocument doc = folder.Load("WinFit.exe.config");
            Assert.Equal("false", ClientFolder.Attr(doc, "/configuration/applicationData/@frames"));
            Assert.Equal("555 0199", ClientFolder.Attr(doc, "/configuration/help/@contactPhone"));
        }

        [Fact]
        public void CheckedMistakes_MissingFileWritesNothing_BrokenFileIsReported()
        {
            ClientFolder folder = new ClientFolder(null);
            // With no config copied, Choose must leave the folder empty, writing neither a config
            // nor ConfigChooser.err.
            ConfigChooser.Choose("RDE", folder.Folder, false, "WinFit", false);
            Assert.Empty(Directory.GetFiles(folder.Folder));

            File.WriteAllText(folder.FilePath("WinFit.exe.config"), "not xml");
            // Here the path names the file itself rather than the folder. Unparsable XML throws
            // XmlException out of Choose, leaves the file's text unchanged and writes the parser's
            // message to ConfigChooser.err beside it.
            Assert.Throws<XmlException>(() => ConfigChooser.Choose("RDE", folder.FilePath("WinFit.exe.config"), false, "WinFit", false));
            Assert.Equal("not xml", File.ReadAllText(folder.FilePath("WinFit.exe.config")));
            Assert.Contains("Data at the root level is invalid", File.ReadAllText(folder.FilePath("ConfigChooser.err")));
        }

        [Fact]
        public void FrameSection_IsLeftOutWithoutMaterials_UnlessShapeModifyIsOff()
        {
            ClientFolder folder = new ClientFolder("UniFit.exe.config");
            ConfigChooser.Choose("UOP", folder.Folder, false, "UniFit", false);
            // The UOP preset for UniFit writes no frame section. Once Cust.config sets
            // allowShapeModify=false, the section is written so that this attribute has a place.
            Assert.Null(folder.Load("UniFit.exe.config").SelectSingleNode("/configuration/frame"));

            folder = new ClientFolder("UniFit.exe.config");
            File.WriteAllText(folder.FilePath("Cust.config"), "allowShapeModify=false");
            ConfigChooser.Choose("UOP", folder.Folder, false, "UniFit", false);
            Assert.Equal("false", ClientFolder.Attr(folder.Load("UniFit.exe.config"), "/configuration/frame/@allowShapeModify"));
        }

        [Fact]
        public void SecondPair_SwitchedOnAgain_EnablesTheSavedSection()
        {
            ClientFolder folder = new ClientFolder("VCOnline.exe.config");
            // The sample gets a secondPair element with enabled="false" after its online element;
            // after the VCO run, that attribute must read "true".
            File.WriteAllText(folder.FilePath("VCOnline.exe.config"), File.ReadAllText(ClientFolder.Sample).Replace("<online />", "<online /><secondPair enabled=\"false\" />"));

            ConfigChooser.Choose("VCO", folder.Folder, false, "VCOnline", false);

            Assert.Equal("true", ClientFolder.Attr(folder.Load("VCOnline.exe.config"), "/configuration/secondPair/@enabled"));
        }

        [Fact]
        public void OnlyInit_LoadsTheSwitchesButChangesNoFile()
        {
            ClientFolder folder = new ClientFolder();

            // With the last argument true, the file must keep the sample's text exactly, yet
            // ConfigSwitches.versionCode holds RDE afterwards. The switches are therefore loaded
            // into static state even when nothing is written.
            ConfigChooser.Choose("RDE", folder.Folder, true, "WinFit", true);

            Assert.Equal(File.ReadAllText(ClientFolder.Sample), File.ReadAllText(folder.FilePath("WinFit.exe.config")));
            Assert.Equal("RDE", ConfigSwitches.versionCode);
        }

        [Fact]
        public void EmptySwitch_RemovesItsAttribute()
        {
            ClientFolder folder = new ClientFolder();

            ConfigChooser.Choose("RDE", folder.Folder, false, "WinFit", false);

            // The attribute must be gone, not written empty: Attr gives null only for a missing
            // attribute.
            Assert.Null(ClientFolder.Attr(folder.Load("WinFit.exe.config"), "/configuration/language/@orderTrackingLanguage"));
        }

        [Fact]
        public void VcoAndVcoInternal_GetTheirOwnReferenceRules()
        {
            ClientFolder vco = new ClientFolder("VCOnline.exe.config");
            ConfigChooser.Choose("VCO", vco.Folder, false, "VCOnline", false);
            ClientFolder intern = new ClientFolder("VCOnline.exe.config");
            ConfigChooser.Choose("VCO_Internal", intern.Folder, false, "VCOnline", false);

            XmlDocument a = vco.Load("VCOnline.exe.config"), b = intern.Load("VCOnline.exe.config");
            // The same VCOnline config is run once as VCO and once as VCO_Internal. VCO gives
            // referenceMask .{0,10}, referenceAutoNumber true and no commentLength; VCO_Internal
            // gives .{0,15}, no referenceAutoNumber, commentLength 75 and countryCode BE. A null
            // in an expected array means the attribute must be absent.
            Assert.Equal(new[] { ".{0,10}", "true", null }, new[] { "referenceMask", "referenceAutoNumber", "commentLength" }.Select(n => ClientFolder.Attr(a, "/configuration/applicationData/@" + n)));
            Assert.Equal(new[] { ".{0,15}", null, "75" }, new[] { "referenceMask", "referenceAutoNumber", "commentLength" }.Select(n => ClientFolder.Attr(b, "/configuration/applicationData/@" + n)));
            Assert.Equal("BE", ClientFolder.Attr(b, "/configuration/applicationData/@countryCode"));
        }

        [Fact]
        public void Interfaces_AreRemovedBeforeAdded_AndImpressionIstMadeInteractive()
        {
            ClientFolder folder = new ClientFolder();
            // removeInterfaces is static and filled before Choose. Eyewin still ends up present
            // with type MDM5, so removals are applied before the preset adds its interfaces.
            ConfigSwitches.removeInterfaces.Add("Eyewin");

            ConfigChooser.Choose("RDE", folder.Folder, false, "WinFit", false);

            XmlDocument doc = folder.Load("WinFit.exe.config");
            Assert.Equal("MDM5", ClientFolder.Attr(doc, "/configuration/interfaces/interface[@name='Eyewin']/@type"));
            Assert.Equal("true", ClientFolder.Attr(doc, "/configuration/interfaces/interface[@name='ImpressionIST']/@interactive"));
        }

        [Fact]
        public void Tracers_AreAddedRemovedAndSorted()
        {
            ClientFolder folder = new ClientFolder("VCOnline.exe.config");

            ConfigChooser.Choose("VCO", folder.Folder, false, "VCOnline", false);

            // After the VCO run, two tracer names must be gone and a renamed one present. The
            // whole list must already be in case-insensitive ordinal order, checked by comparing
            // it with its own sorted copy.
            string[] names = folder.Load("VCOnline.exe.config").SelectNodes("/configuration/Tracers/tracer/@name").Cast<XmlNode>().Select(n => n.Value).ToArray();
            Assert.DoesNotContain("Essilor Kappa", names);
            Assert.DoesNotContain("Hoya GT 1000", names);
            Assert.Contains("Essilor Kappa (OMA)", names);
            Assert.Equal(names.OrderBy(n => n, System.StringComparer.OrdinalIgnoreCase), names);
        }

        [Fact]
        public void ProductFilterFlags_AreWrittenOnlyWhenTheyDifferFromTheirDefault()
        {
            ClientFolder folder = new ClientFolder("UniFit.exe.config");

            ConfigChooser.Choose("UOP", folder.Folder, false, "UniFit", false);

            XmlDocument doc = folder.Load("UniFit.exe.config");
            XmlNode all = doc.SelectSingleNode("/configuration/productFilters/productGroups/productGroup[1]");
            // productGroup[1] is XPath's first group, counted from one. The named group shows the
            // flag rule: office, which defaults to true, is written as "false", while neither
            // singlevision nor checkbox is written.
            XmlNode ff = doc.SelectSingleNode("/configuration/productFilters/productGroups/productGroup[@name='FF Technology']");
            Assert.Equal("false", ff.Attributes["office"].Value);
            Assert.Null(ff.Attributes["singlevision"]);
            Assert.Null(ff.Attributes["checkbox"]);
            // The first group's non-ASCII name must come back unchanged after the chooser writes
            // the file and the test reloads it.
            Assert.Equal("Όλα", all.Attributes["name"].Value);
        }
    }
}
