/*
 * Picks a client product from the project name, fills the static ConfigSwitches with that
 * product's defaults and then with overrides from Cust.config, and, unless only those switches are
 * wanted, writes them into the product's .exe.config. Choose drives everything here: it loads the
 * file into the shared static clientConfig and sets versionCode and countryCode before InitConfig,
 * because InitConfigVCOnline reads versionCode. Only then are the section nodes cached and the
 * writers run against the same in-memory document. The attribute, node, appSettings and
 * connectionStrings helpers create missing elements on demand. The finished document is
 * re-indented and saved over the file it was loaded from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ElteTro.OrderController;
using ElteTro.OrderEntry.Config;
using System.Xml;
using System.IO;

namespace ClientConfigurationChooser
{
    /// <summary>
    /// Klasse soll den Code der vom Argventool generiert wurde entgegennehmen und in die
    /// Client-Konfigurationsdatei reinspeisen - schon beim Build des Installers!
    /// </summary>
    public partial class ConfigChooser
    {
        #region Globale Felder

        /// <summary>
        /// Instanz des Client-Configs
        /// </summary>
        private static XmlDocument clientConfig;

        /// <summary>
        /// Knoten für die verschiedenen Abschnitte des Client-Configs
        /// </summary>
        private static XmlNode appNode, dbNode, langNode, interfacesNode, onlineNode,
            helpNode, tracerNode, glazingNode;

        #endregion

        /// <summary>
        /// Startet die eigentliche Konfiguration (s.a. InitConfig)
        /// </summary>
        /// <param name="code">Clientcode bzw. Produktcode</param>
        /// <param name="path">Pfad zur Config-Datei</param>
        /// <param name="overwriteLang">Soll Code in Client-Config kopiert werden?</param>
        /// <param name="project">Name des Projekts welches "umkonfiguriert" werden soll</param>
        /// <param name="onlyInit">Es wird nur ConfigSwitches geladen (keine ClientConfig geändert)</param>
        public static void Choose(string code, string path, bool overwriteLang, string project, bool onlyInit)
        {
            //Instanziierung von XML-Dokument
            clientConfig = new XmlDocument();
            // Whitespace nodes are kept while the document is edited. WriteToFileInPretty later
            // reparses the XML into a document without this flag, so the saved file is re-indented
            // anyway.
            clientConfig.PreserveWhitespace = true;

            // Pfad und Dateiname zusammensetzen
            string fileName;

            // The test is case-insensitive. A path that already names a config file is used
            // unchanged. Otherwise path is only a prefix and no separator is inserted: path "out\"
            // with project "WinFit" gives "out\WinFit.exe.config".
            if (path.ToLower().Contains(".exe.config"))
                fileName = path;
            else
                fileName = path + project + ".exe.config";

            // Einstellungen zum bestimmen des Clients werden gesetzt
            if (project.ToLower() == "winfit")
                ConfigSwitches.client = Client.WinFit;
            else if (project.ToLower() == "winonline")
                ConfigSwitches.client = Client.WinOnline;
            else if (project.ToLower() == "glassworld")
                ConfigSwitches.client = Client.GlassWorld;
            else if (project.ToLower() == "winworld")
                ConfigSwitches.client = Client.WinWorld;
            else if (project.ToLower() == "vconline")
                ConfigSwitches.client = Client.VCOnline;
            else if (project.ToLower() == "aldazoonline")
                ConfigSwitches.client = Client.AldazoOnline;
            else if (project.ToLower() == "eyeon")
                ConfigSwitches.client = Client.EyeOn;
            else if (project.ToLower() == "unifit")
                ConfigSwitches.client = Client.UniFit;
            else if (project.ToLower() == "eyeline")
                ConfigSwitches.client = Client.Eyeline;
            else if (project.ToLower() == "owdigi")
                ConfigSwitches.client = Client.OWDigi;
            else if (project.ToLower() == "uoonline")
            {
                // Only the uoonline project looks at code, and the comparison is case-sensitive.
                // "TRO_CUSTOMLOGO" and "TRO_NOLOGO" pick the logo variants, and any other code
                // picks plain UOOnline. The uoonlinenologo and uoonlinecustomlogo project names
                // reach the same variants without a code.
                if (code == "TRO_CUSTOMLOGO")
                    ConfigSwitches.client = Client.UOOnlineCustomLogo;
                else if (code == "TRO_NOLOGO")
                    ConfigSwitches.client = Client.UOOnlineNoLogo;
                else
                    ConfigSwitches.client = Client.UOOnline;
            }
            else if (project.ToLower() == "uoonlinenologo")
                ConfigSwitches.client = Client.UOOnlineNoLogo;
            else if (project.ToLower() == "uoonlinecustomlogo")
                ConfigSwitches.client = Client.UOOnlineCustomLogo;
            else if (project.ToLower() == "igaonline")
                ConfigSwitches.client = Client.IGAOnline;
            else if (project.ToLower() == "owonline")
                ConfigSwitches.client = Client.OWOnline;
            else if (project.ToLower() == "unionline")
                ConfigSwitches.client = Client.UniOnline;
            else if (project.ToLower() == "unilog")
                ConfigSwitches.client = Client.UniLog;
            else if (project.ToLower() == "openchannel")
                ConfigSwitches.client = Client.OpenChannel;


            // Config-Datei laden, wenn nicht vorhanden wird gleich zurückgegangen
            if (!File.Exists(fileName))
                return;

            // A file that exists but cannot be parsed is reported in ConfigChooser.err in the
            // working directory, and the error is passed on to the caller without setting
            // versionCode or running InitConfig.
            try
            {
                // Reached only when the file exists. A missing file returns earlier with only
                // ConfigSwitches.client changed, so the caller gets no error, and versionCode,
                // countryCode and the product defaults are left as they were.
                clientConfig.Load(fileName);
            }
            catch (Exception ex)
            {
                File.WriteAllText("ConfigChooser.err", ex.Message);
                // A bare throw rethrows the caught exception with its original stack trace, after
                // its message has been saved to the .err file.
                throw;
            }


            // Code weitergeben damit dieser ebenfalls in die ClientConfig geschrieben werden kann
            ConfigSwitches.versionCode = code;

            // Codes aus dem übergebenen Code übernehmen
            ConfigSwitches.overwriteLang = overwriteLang;
            // The country code is the two characters after the first one: code "TRO_NOLOGO" gives
            // "RO". A code shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException. InitConfig runs afterwards and may replace the value:
            // for VCOnline, the codes "VCO" and "VCO_Internal" first give "CO" here and then "BE".
            ConfigSwitches.countryCode = code.Substring(1, 2);


            // Other settings included in Config-Instance
            InitConfig();

            // Es sollen nur die Switch-Werte geliefert werden, keine Änderung in der Config-Datei!
            if (!onlyInit)
            {
                // Sektionen kommen aus der Config mit weil bei .net dem Client meist zusätzliche config-Dateien mitgegeben werden
                ReadConfigNodes();

                // Neue Einstellungen in Config-Datei schreiben
                WriteNewSettingsToConfig(project, fileName);
            }
        }
        /// <summary>
        /// XML-Sections werden gelesen
        /// </summary>
        private static void ReadConfigNodes()
        {
            // SelectSingleNode returns null for a missing section, and the field then stays null.
            // RemoveAttribute checks for null, but the SetAttribute overloads read node.Attributes
            // directly, so writers such as WriteLangSettings need their section to exist. The
            // fields are static and refreshed only on calls that write the file.
            appNode = clientConfig.SelectSingleNode("configuration/applicationData");
            dbNode = clientConfig.SelectSingleNode("configuration/database");
            langNode = clientConfig.SelectSingleNode("configuration/language");
            interfacesNode = clientConfig.SelectSingleNode("configuration/interfaces");
            onlineNode = clientConfig.SelectSingleNode("configuration/online");
            helpNode = clientConfig.SelectSingleNode("configuration/help");
            tracerNode = clientConfig.SelectSingleNode("configuration/Tracers");
            glazingNode = clientConfig.SelectSingleNode("configuration/glazingInformation");
        }
        /// <summary>
        /// Neue Einstellungen werden in die Config-Datei des Clients eingetragen
        /// </summary>
        private static void WriteNewSettingsToConfig(string project, string file)
        {
            // This step runs first and reads configuration/configSections, so the loaded file must
            // contain that element.
            ChangeConfigSectionReferences(project);

            // Für Visual Studio 2012
            AddGeneratePublisherEvidenceFlag();

            // These steps all edit clientConfig in memory. The file on disk is rewritten once, by
            // WriteToFileInPretty at the end, from the document they leave behind.
            WriteMigrationSettings();       // Dbxxmigration-Einstellung
            WriteApplicationSettings();     // Anwendungseinstellungen
            WriteDbSettings();              // Datenbankeinstellungen
            WriteInterfaceSettings();       // Schnittstelleneinstellungen
            WriteOnlineSettings();          // Onlineeinstellungen
            WriteLangSettings();            // Spracheinstellungen
            WriteHelpSettings();            // Hilfeeinstellungen
            WriteTracerSettings();          // Tracereinstellungen
            WriteGlazingSettings();         // Glazingeinstellungen
            WritePrintDataSettings();       // Druckeinstellungen
            WritePriceSettings();           // Preiseinstellungen
            WritePasswordSettings();        // Passworteinstellungen

            // Zusatzoptionen
            WriteOptionsSection(ConfigSwitches.options, clientConfig, clientConfig.SelectSingleNode("configuration"));

            // Individuelle Daten
            WriteIndividualSection(ConfigSwitches.individual, clientConfig, clientConfig.SelectSingleNode("configuration"));

            // The EDIX addresses are changed only inside the existing
            // configuration/applicationSettings element. Unlike the OW, appSettings and
            // connectionStrings steps below, this step creates nothing.
            WriteEdixSection();

            // Materialien und Scheiben
            WriteFrameSection(ConfigSwitches.frameMaterials, ConfigSwitches.frameBevels);

            // Vollversion - 11_, 15_
            WriteOWDataSettings();
            // Both OW service sections are written only when their first connection address is
            // set, as WriteOWServiceSettings returns early otherwise.
            WriteOWStateSettings();
            // appSettings and connectionStrings are created under configuration when missing. A
            // switch left empty adds no entry and removes none.
            WriteAppSettings();
            WriteConnectionStrings();

            // Steuerbemerkungen
            WriteControlCommentsSection(ConfigSwitches.controlComments, clientConfig, clientConfig.SelectSingleNode("configuration"));

            // TechView
            RegisterTechViewSection(clientConfig.SelectSingleNode("configuration"));

            // 2. Paar
            WriteSecondPairSection();

            // Einstellungen für die Validierung
            WriteValidationSettings();

            // Keine Änderungen an Produktgruppen vornehmen wenn ja gewünscht z.b. registriert in Update-Programm
            if (!ConfigSwitches.dontModifyProductGroups)
                WriteProductFilters();

            // Schreibe die Einstellungen für Kunden aus der OBM in die ClientConfig
            WriteMulticustomerSettings();

            // die Einstellungen zurück in die Datei schreiben
            WriteToFileInPretty(file, clientConfig.OuterXml);
        }

        /// <summary>
        /// Nach jede neu eingestellte Konfigurationsänderung wird die XML aktualisiert
        /// und in eine Datei geschrieben.
        /// </summary>
        private static void WriteToFileInPretty(string file, string xml)
        {
            // The XML is reparsed into a fresh document whose PreserveWhitespace is false. This
            // drops the original whitespace, so the writer below can lay out every element anew
            // with two-space indentation.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            // The writer creates the file, or overwrites it if it exists. Encoding.UTF8 also
            // writes a byte order mark at the start of the file.
            XmlTextWriter writer = new XmlTextWriter(file, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 2;

            // The document is saved through the writer so that its Formatting and Indentation
            // settings take effect. Close flushes the output and releases the file.
            doc.Save(writer);
            writer.Close();
        }
        #region Standard-Settings - werden zuerst immer geladen

        /// <summary>
        /// Voreinstellungen für die ElteTro.Config-Instanz
        /// </summary>
        private static void InitConfig()
        {
            // Voreinstellungen je nach Produkttyp
            switch (ConfigSwitches.client)
            {
                // A project name that matched no branch in Choose leaves ConfigSwitches.client at
                // the value it already had, and that value picks the initializer here. EyeOn and
                // UniFit share one initializer. A client with no case gets no defaults.
                // ReadCustomerConfigFromFile runs after the switch, so values from Cust.config
                // override the product defaults.
                case Client.WinFit: InitConfigWinFit(); break;
                case Client.WinOnline: InitConfigWinOnline(); break;
                case Client.GlassWorld: InitConfigGlassWorld(); break;
                case Client.WinWorld: InitConfigWinWorld(); break;
                case Client.VCOnline: InitConfigVCOnline(); break;
                case Client.AldazoOnline: InitConfigAldazoOnline(); break;
                case Client.Eyeline: InitConfigEyeline(); break;
                case Client.UniFit: InitConfigUniFitOnline(); break;
                case Client.EyeOn: InitConfigUniFitOnline(); break;
                case Client.OWDigi: InitConfigOWDigi(); break;
                case Client.UOOnline: InitConfigUOOnline(); break;
                case Client.UOOnlineNoLogo: InitConfigUOOnlineNoLogo(); break;
                case Client.UOOnlineCustomLogo: InitConfigUOOnlineCustomLogo(); break;
                case Client.IGAOnline: InitConfigIGAOnline(); break;
                case Client.OWOnline: InitConfigOWOnline(); break;
                case Client.UniLog: InitConfigUniLog(); break;
                case Client.UniOnline: InitConfigUniOnline(); break;
                case Client.OpenChannel: InitConfigOpenChannel(); break;
            }

            // ..or from file
            ReadCustomerConfigFromFile();
        }
        #endregion

        #region Customer-Config-Reading
        /// <summary>
        /// Liest die Cust.config im aktuellen Pfad aus und setzt die entsprechende Variable via Reflection am Typen
        /// ConfigSwitches, deshalb sequentiell im Config-Chooser nach den Einstellungen hier ausführen.
        /// </summary>
        private static void ReadCustomerConfigFromFile()
        {
            // Cust.config is looked up relative to the process's working directory, not next to
            // the config file being edited. When the file is absent, the product defaults stay as
            // they are.
            if (File.Exists("Cust.config"))
            {
                // Each line must read name=value, where name is a public field of ConfigSwitches
                // with exact case. Example: "langCode=de" sets langCode to "de". Text after a
                // second '=' is dropped.
                foreach (string configLine in File.ReadAllLines("Cust.config"))
                {
                    try
                    {
                        // Bool fields become true only for the exact lowercase text "true".
                        // "True", "1" or "yes" all set false.
                        if (typeof(ConfigSwitches).GetField(configLine.Split('=')[0]).FieldType == typeof(bool))
                        {
                            typeof(ConfigSwitches).GetField(configLine.Split('=')[0]).SetValue(null, configLine.Split('=')[1] == "true");
                        }
                        else
                        {
                            // Any other field receives the raw string. A field type that can't
                            // hold a string makes SetValue throw. So do an unknown name (GetField
                            // returns null) and a line without '=' (the index [1] is out of
                            // range). The empty catch skips each of these lines silently and moves
                            // on to the next.
                            typeof(ConfigSwitches).GetField(configLine.Split('=')[0]).SetValue(null, configLine.Split('=')[1]);
                        }
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion

        #region VCOnline
        /// <summary>
        /// Die VC/VC-Internal-Variante wird hier gesetzt
        /// </summary>
        private static void InitConfigVCOnline()
        {
            // Manueller Import
            ConfigSwitches.manualImport = true;

            // Tracer
            Array.ForEach(
                new string[] { 
                "Nidek LT-700", 
                "Nidek LT-900", 
                "Nidek ICE Mini",
                "Nidek LE-7070 SX",
                "Nidek LE-9000 SX",
                "Indo/Schöne Combimax", 
                "Indo/Schöne Tracer 3D Teleform",
                "Essilor Kappa (Essilor)",
                "Essilor Kappa (OMA)",
                "Essilor Tess (Essilor)",
                "Essilor Tess (OMA)",
                "Hoya GT 1000 (Hoya)", 
                "Hoya GT 3000 (Hoya)",
                "Hoya GT 3000 (OMA)", 
                "Hoya UT 1000 (OMA)",
                "Briot Scanform",
                "Essilor Phi",
                "Weco Trace 3",
                "Weco FT 3D+",
                "Weco Trace 2"
                },
                s => ConfigSwitches.addTracers.Add(s));
            // The same maker names without the bracketed suffix are queued for removal. Both lists
            // are appended to without being cleared first.
            Array.ForEach(
                new string[] { 
                "Essilor Kappa", 
                "Essilor Tess",
                "Hoya GT 1000", 
                "Hoya GT 3000"
                },
                s => ConfigSwitches.removeTracers.Add(s));


            //ansonsten Plus-Karte leeren
            ConfigSwitches.plusCardType = "Disabled";

            // Kein Schema sind die Versicherungs-Produkte
            ConfigSwitches.insurance = false;

            // Abstrahldurchmesser-Berechnung nach Formel aus OMA
            ConfigSwitches.diameterFromCalculation = true;


            ConfigSwitches.glazing = true;

            // SpecsSpecials soll auch aktiviert und angezeigt werden (*Ticket 82987)*
            ConfigSwitches.specsSpecials = true;

            // Bei bifokalen Gläsern soll der Priser im Zentrum der Lesezone anstatt im Zentrum der Gläser positioniert werden
            ConfigSwitches.centeringHorBifo = "Near";

            ConfigSwitches.statusViewType = "Grid";

            // Weniger Treffer bei der WinFit Suche
            ConfigSwitches.WinFitSurfacesPath = false;

            // Abstrahldurchmesser
            ConfigSwitches.ellipticDiameter = true;
            ConfigSwitches.flatDiameter = true;

            // WinFit-DB Update beim Start (aus der MVS muss der Updateservice als Programm im Programmstart parametriert (SP-Parameter -update OWEDIX) werden)
            ConfigSwitches.updateService = "OWEDIX";

            // Balancierung
            ConfigSwitches.balancing = true;

            // Durch Cvar kurzfristig abschaltbare IP-Vorbelegung
            ConfigSwitches.defaultIndividualData = true;

            // Berechnung aus echten Progressionsdaten
            ConfigSwitches.realPD = false;

            // Auftragsformularformat
            ConfigSwitches.orderFormat = "B2bOptic";

            // Fassungsverwaltung
            ConfigSwitches.frameManagement = false;

            // Die Startmaske soll je nach gewünschter Technologie gewechselt werden können
            ConfigSwitches.initialForm = "Lens";

            ConfigSwitches.detailStatus = true;

            ConfigSwitches.progressionFilter = false;

            // Druckstation
            ConfigSwitches.cardPrinter = true;

            // Progressionsfilter
            ConfigSwitches.progressionFilter = true;

            // Maximale Präzision für AldazoOnline und VCOnline
            ConfigSwitches.maximumPrecision = true;

            // Aktivierung der Zweitpaar-Funktion, Ticket 66154
            ConfigSwitches.secondPair = true;

            // SpecsSpecials den Produktgruppen hinzufügen
            ConfigSwitches.specsSpecials = true;


            // Produktgruppen
            ConfigSwitches.productGroups.Clear();
            // Clear drops any groups added earlier, so this list replaces them. The VCO cases
            // below append further groups to it.
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            ConfigSwitches.productGroups.Add("Classic");
            ConfigSwitches.productGroups.Add("Freeform");
            ConfigSwitches.productGroups.Add("Conventional");
            ConfigSwitches.productGroups.Add("Stock");
            ConfigSwitches.productGroups.Add("Sport + Fashion");
            ConfigSwitches.productGroups.Add("Sport+Fashion");
            ConfigSwitches.productGroups.Add("Sport + Fashion\nPackage Secure");
            ConfigSwitches.productGroups.Add("O’Clever");
            ConfigSwitches.productGroups.Add("Promotion");
            ConfigSwitches.productGroups.Add("Private Label");

            // Zusammenfassung der Materialien und Progressionsfilter
            ConfigSwitches.materials.Add("Plastic");
            // Each entry in materials is added together with one in materialTypes, so both lists
            // grow in the same order.
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");

            // Only the Value properties listed are set. Value4 is left at its default, as in the
            // Medium and Flex entries.
            ConfigSwitches.progressionFilters.Add(new FilterEntry
            {
                Name = "Regular",
                Value1 = 14,
                Value2 = 15,
                Value3 = 16,
                ProgressionFilterType = ProgressionFilterType.Regular,
                ShowFlexProducts = true,
                ItemType = "Progression"
            });

            // Unlike Regular and Short, Medium sets no ItemType, and Flex below sets neither
            // ItemType nor ShowFlexProducts. Those properties keep their defaults.
            ConfigSwitches.progressionFilters.Add(new FilterEntry
            {
                Name = "Medium",
                Value1 = 12,
                ProgressionFilterType = ProgressionFilterType.Medium,
                ShowFlexProducts = true
            });

            ConfigSwitches.progressionFilters.Add(new FilterEntry
            {
                Name = "Short",
                Value1 = 7,
                Value2 = 9,
                Value3 = 10,
                Value4 = 13,
                ProgressionFilterType = ProgressionFilterType.Short,
                ShowFlexProducts = true,
                ItemType = "Progression"
            });
            ConfigSwitches.progressionFilters.Add(new FilterEntry
            {
                Name = "Flex",
                Value1 = 0,
                ProgressionFilterType = ProgressionFilterType.Flex,
            });

            // Als Option UV 400 hinzufügen
            ConfigSwitches.options.Add(new OptionElement("UV 400", "UV"));

            //Schnittstellen
            ConfigSwitches.addInterfaces.Add("Amparex");
            // Interface names are appended to addInterfaces without clearing it, so they add to
            // any entries already present.
            ConfigSwitches.addInterfaces.Add("AOS3000");
            ConfigSwitches.addInterfaces.Add("WIN-Opto");
            ConfigSwitches.addInterfaces.Add("Schmitz Software");
            ConfigSwitches.addInterfaces.Add("Vision Excellence Tower");
            ConfigSwitches.addInterfaces.Add("Vision Excellence Tower 3.0");
            ConfigSwitches.addInterfaces.Add("Eyewin");
            ConfigSwitches.addInterfaces.Add("Becker Software");
            ConfigSwitches.addInterfaces.Add("Datafral");
            ConfigSwitches.addInterfaces.Add("Datafral Edifact");
            ConfigSwitches.addInterfaces.Add("Visioner");
            ConfigSwitches.addInterfaces.Add("OptikExpert");

            // Every frame material starts with BevelType.None as its default bevel.
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement { Name = "Metal", FrameMaterial = FrameMaterialType.Metal, DefaultBevel = BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement { Name = "Cell", FrameMaterial = FrameMaterialType.Cell, DefaultBevel = BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement { Name = "Rimless", FrameMaterial = FrameMaterialType.Rimless, DefaultBevel = BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement { Name = "Titan", FrameMaterial = FrameMaterialType.Titan, DefaultBevel = BevelType.None });

            // Entries that place the bevel by ratio use BevelPosRefType.Relation with an explicit
            // BevelPos. The Flat and Grooved entries set neither property, so both keep their
            // defaults.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Automatic", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Auto });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Frontparallel", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Front });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Centered", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Relation, BevelPos = 50.0 });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "1/3:2/3", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Relation, BevelPos = 34.0 });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Flat", BevelType = BevelType.Flat, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Grooved", BevelType = BevelType.Grooved, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Flat & Polished", BevelType = BevelType.Flat, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = true });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Grooved & Polished", BevelType = BevelType.Grooved, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = true });

            // Abhängig von der Versionsnummer, kann weitere Option gesetzt werden dahingehend von VC zu VCO-Internal geschaltet wird
            switch (ConfigSwitches.versionCode)
            {
                // versionCode is the unchanged code passed to Choose, compared with exact case.
                // Any other code keeps only the defaults set above.
                case "VCO":                         // Versand VCO
                    // VCO soll in Belgien ausgeliefert werden
                    ConfigSwitches.specsSpecials = true;
                    ConfigSwitches.contactPhone = "01234 / 567890";
                    ConfigSwitches.calcPhone = "01234 / 555000";
                    ConfigSwitches.contactFax = "";
                    // The mask accepts 0 to 10 characters of any kind except a line break.
                    // VCO_Internal allows 15.
                    ConfigSwitches.referenceMask = ".{0,10}";                   // Maske für das Referenzfeld
                    ConfigSwitches.referenceAutoNumber = true;


                    // Die Produktgruppen hier die verwendet werden für die VCO - Internal sind es andere
                    ConfigSwitches.productGroups.Add("Classic");
                    ConfigSwitches.productGroups.Add("Gold");
                    ConfigSwitches.productGroups.Add("Silver");
                    ConfigSwitches.productGroups.Add("Bronze");
                    ConfigSwitches.productGroups.Add("Sport + Fashion\nSecure Package");
                    ConfigSwitches.productGroups.Add("Sport + Fashion");
                    ConfigSwitches.productGroups.Add("Action");
                    ConfigSwitches.productGroups.Add("Basicline");

                    // Zusammenfassungen der Materialien für die VCO
                    ConfigSwitches.materials.Add("Plastic");
                    ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");   // für PlasticEx oder Plastic_Ex
                    ConfigSwitches.materials.Add("Mineral");
                    ConfigSwitches.materialTypes.Add("Mineral");

                    // These assignments replace the countryCode that Choose derived from the code,
                    // and the langCode that WriteLangSettings writes when overwriteLang is set.
                    ConfigSwitches.langCode = "be";
                    ConfigSwitches.countryCode = "BE";

                    break;

                // This branch shares the product groups and materials of "VCO" but sets its own
                // phone, reference and status switches.
                case "VCO_Internal":                // Belgien VCO Internal (Bluebox/SwitchBox optional)


                    // VCO soll in Belgien ausgeliefert werden
                    ConfigSwitches.specsSpecials = true;

                    ConfigSwitches.contactPhone = "01234 / 567890";
                    ConfigSwitches.calcPhone = " ";
                    ConfigSwitches.printRemarks = false;
                    ConfigSwitches.contactFax = "";
                    // Up to 15 characters. Together with referenceAutoNumber false, no reference
                    // number is filled in automatically.
                    ConfigSwitches.referenceMask = ".{0,15}";                   // Maske für das Referenzfeld
                    ConfigSwitches.referenceAutoNumber = false;                 // fortlaufende Referenz
                    ConfigSwitches.commentLength = 75;

                    ConfigSwitches.productGroups.Add("Classic");
                    ConfigSwitches.productGroups.Add("Gold");
                    ConfigSwitches.productGroups.Add("Silver");
                    ConfigSwitches.productGroups.Add("Bronze");
                    ConfigSwitches.productGroups.Add("Sport + Fashion\nSecure Package");
                    ConfigSwitches.productGroups.Add("Sport + Fashion");
                    ConfigSwitches.productGroups.Add("Action");
                    ConfigSwitches.productGroups.Add("Basicline");

                    // Das so immer einstellen für VC INTERNAL
                    ConfigSwitches.initStatus = "Locked";
                    ConfigSwitches.sendAllStations = false;
                    ConfigSwitches.maximumPrecision = true;
                    ConfigSwitches.defaultIndividualData = true;
                    ConfigSwitches.statusInterval = 0;
                    ConfigSwitches.upgradeOldVersion = false;
                    ConfigSwitches.prefetchLevel = 3;
                    ConfigSwitches.multiCustomer = true;                        // Kundenauswahl aus BlueBox: false
                    ConfigSwitches.customerDBSource = "";                       // Kein CustomerHash benutzen aufgrund von Programmtableau 15
                    ConfigSwitches.customerSelectionType = "CommentField2";     // Kundenauswahl aus BlueBox: CommentField2

                    // Zusammenfassungen der Materialien für die VCO
                    ConfigSwitches.materials.Add("Plastic");
                    ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");   // für PlasticEx oder Plastic_Ex
                    ConfigSwitches.materials.Add("Mineral");
                    ConfigSwitches.materialTypes.Add("Mineral");

                    ConfigSwitches.langCode = "be";
                    ConfigSwitches.countryCode = "BE";

                    break;

                // Codes other than the two above change nothing more.
                default: break;
            }
        }
        #endregion

        #region Auftraggeber-spezifische Einstellungen

        /// <summary>
        /// Die Referenz auf die Section vom Konfig-Chooser ist auszutauschen.
        /// </summary>
        /// <param name="projectName"></param>
        private static void ChangeConfigSectionReferences(string projectName)
        {
            // SelectNodes("section") finds only direct section children of configSections. A
            // missing configSections makes the first call throw.
            XmlNodeList xmlNodeList = clientConfig.SelectSingleNode("configuration/configSections").SelectNodes("section");

            // Tracers is repointed to MathLib, and every other section listed to
            // ClientConfiguration.
            ChangeConfigSectionReference(projectName, "MathLib", "Tracers", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "applicationData", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "printData", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "personalData", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "language", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "password", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "glazingInformation", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "database", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "help", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "online", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "interfaces", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "productFilters", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "priceData", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "frame", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "options", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "individual", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "controlComments", xmlNodeList);
            ChangeConfigSectionReference(projectName, "ClientConfiguration", "secondPair", xmlNodeList);
        }
        /// <summary>
        /// Die Referenz auf die Section vom Konfig-Chooser ist auszutauschen.
        /// </summary>
        /// <param name="projectName"></param>
        private static void ChangeConfigSectionReference(string projectName, string newReferenceName, string sectionName, XmlNodeList sections)
        {
            // Only the first section whose name attribute equals sectionName, with exact case, is
            // changed, and then the method returns. Each section element must carry a name
            // attribute. If no section matches, nothing happens.
            foreach (XmlNode node in sections)
            {
                if (node.Attributes["name"].InnerText == sectionName)
                {
                    string type = node.Attributes["type"].InnerText;
                    // Replace changes every occurrence of the project name, and it is
                    // case-sensitive, so project must be spelled as in the type. Example: project
                    // "WinFit" turns "A.TracersSection, WinFit" into "A.TracersSection, MathLib".
                    node.Attributes["type"].InnerText = type.Replace(projectName, newReferenceName);
                    return;
                }
            }
        }

        /// <summary>
        /// Für Visual Studio 2012: Flag muss gesetzt werden, sonst Typen nicht gefunden
        /// </summary>
        private static void AddGeneratePublisherEvidenceFlag()
        {
            XmlNode configSection = clientConfig.SelectSingleNode("configuration");
            // The flag is added only when there is no runtime element at all. An existing runtime
            // element is left as it is, even without the flag.
            if (configSection.SelectSingleNode("runtime") == null)
            {
                XmlNode runtime = configSection.AppendChild(clientConfig.CreateElement("runtime"));
                XmlNode generatePublisherEvidence = runtime.AppendChild(clientConfig.CreateElement("generatePublisherEvidence"));
                XmlAttribute enabled = generatePublisherEvidence.Attributes.Append(clientConfig.CreateAttribute("enabled"));
                enabled.InnerText = "false";
            }
        }
        #endregion

        #region Attribut setzen

        /// <summary>
        /// Einstellung im übergebenen Node setzen. Optional kann doppeltes Schreiben von Parametern unterdrückt werden.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <param name="attr"></param>
        /// <param name="content"></param>
        /// <param name="noOverwrite"></param>
        private static void SetAttribute(XmlDocument doc, XmlNode node, string attr, string content, bool noOverwrite)
        {
            // A missing attribute is always created. An existing one is overwritten only when
            // noOverwrite is false.
            if (node.Attributes[attr] == null)
            {
                node.Attributes.Append(doc.CreateAttribute(attr)).InnerText = content;
            }
            else
            {
                if (!noOverwrite)
                    node.Attributes[attr].InnerText = content;
            }
        }
        /// <summary>
        /// Einstellung im übergebenen Node setzen.
        /// </summary>
        private static void SetAttribute(XmlDocument doc, XmlNode node, string attr, string content)
        {
            // Same as the overload above with noOverwrite false: the attribute ends up holding
            // content either way.
            if (node.Attributes[attr] == null)
            {
                node.Attributes.Append(doc.CreateAttribute(attr)).InnerText = content;
            }
            else
            {
                node.Attributes[attr].InnerText = content;
            }
        }
        /// <summary>
        /// Einstellung im übergebenen Node setzen, wenn nicht bereits vorhanden.
        /// </summary>
        private static void SetMissingAttribute(XmlDocument doc, XmlNode node, string attr, string content)
        {
            // An existing attribute keeps its value, so values already in the file win over the
            // switch.
            if (node.Attributes[attr] == null)
            {
                node.Attributes.Append(doc.CreateAttribute(attr)).InnerText = content;
            }
        }

        /// <summary>
        /// Attribut aus Node entfernen.
        /// </summary>
        private static void RemoveAttribute(XmlDocument doc, XmlNode node, string attr)
        {
            // A null node or a missing attribute is ignored, so writers may call this for sections
            // absent from the file.
            if (node != null)
            {
                if (node.Attributes[attr] != null)
                {
                    node.Attributes.Remove(node.Attributes[attr]);
                }
            }
        }

        #endregion

        #region Felder / Nodes setzen
        /// <summary>
        /// Setzt einen Node in der Client-Config-Datei
        /// </summary>
        /// <param name="currentNode">Referenz zum Node in den der neue gesetzt werden soll</param>
        /// <param name="newNodeName">Name des neuen Nodes</param>
        /// <returns>Referenz zum Node</returns>
        private static XmlNode SetNode(XmlNode currentNode, string newNodeName, bool addWhenContentDiffers, string content, string contentName, out bool newNodeCreated)
        {
            // An empty or null name returns null with newNodeCreated false, so the caller must
            // check the result.
            newNodeCreated = false;
            if (String.IsNullOrEmpty(newNodeName))
                return null;

            bool addNode = false;

            // With no child of that name, a new empty element is appended and returned. Example:
            // SetNode(configuration, "appSettings") creates the element only when configuration
            // has none.
            if (!currentNode.HasChildNodes || currentNode.SelectSingleNode(newNodeName) == null)
            {
                addNode = true;
            }
            else if (addWhenContentDiffers)
            {
                bool nodeExists = false;
                // With addWhenContentDiffers, the children of that name are searched for an
                // attribute named contentName whose text equals content. The comparison is
                // ordinal.
                foreach (XmlNode childNode in currentNode.ChildNodes)
                {
                    if (childNode.Name == newNodeName)
                    {
                        foreach (XmlAttribute attr in childNode.Attributes)
                        {
                            if (attr.Name == contentName && attr.InnerText == content)
                            {
                                nodeExists = true;
                                break;
                            }
                        }
                        if (nodeExists)
                            break;
                    }
                }

                // No matching child means a new sibling with the same name is appended. It gets no
                // attributes here, so the caller must set contentName itself, using newNodeCreated
                // to know it has to.
                if (!nodeExists)
                    addNode = true;
            }
            if (addNode)
            {
                XmlNode newNode = currentNode.AppendChild(clientConfig.CreateElement(newNodeName));
                newNodeCreated = true;
                return newNode;
            }
            // When nothing is appended, the first child with that name is returned.
            return currentNode.SelectSingleNode(newNodeName);
        }
        /// <summary>
        /// Setzt einen Node in der Client-Config-Datei, default: alwaysAdd = nein
        /// </summary>
        private static XmlNode SetNode(XmlNode currentNode, string newNode)
        {
            // The discarded out value reports whether the node was new; callers of this overload
            // only need the node.
            return SetNode(currentNode, newNode, false, String.Empty, String.Empty, out _);
        }

        /// <summary>
        /// Sucht einen Node mit vorgegebenem Attribut heraus
        /// </summary>
        private static XmlNode GetNodeWithAttributeExists(XmlNode parentNode, string nodeName, string attributeName, string attributeValue)
        {
            // Returns the first child named nodeName whose attribute has exactly that value, or
            // null when there is none.
            if (!parentNode.HasChildNodes)
                return null;

            foreach (XmlNode node in parentNode.SelectNodes(nodeName))
            {
                // Children without the attribute are skipped rather than treated as a mismatch.
                if (node.Attributes[attributeName] != null && node.Attributes[attributeName].InnerText == attributeValue)
                    return node;
            }
            return null;
        }

        /// <summary>
        /// Eine Einstellung in der appsettings-Tag setzen
        /// </summary>
        private static void SetAppSetting(string key, string value)
        {
            // appSettings is created under configuration when missing, so this works on files
            // without that section.
            XmlNode appSettings = SetNode(clientConfig.SelectSingleNode("configuration"), "appSettings");
            // The key is matched through the key attribute with exact case. Example:
            // SetAppSetting("errorMailServer", "m") yields <add key="errorMailServer" value="m"
            // />.
            XmlNode currentKey = appSettings.SelectSingleNode(String.Format("add[@key=\"{0}\"]", key));
            if (currentKey == null)
            {
                currentKey = appSettings.AppendChild(clientConfig.CreateElement("add"));
                currentKey.Attributes.Append(clientConfig.CreateAttribute("key")).InnerText = key;
                currentKey.Attributes.Append(clientConfig.CreateAttribute("value")).InnerText = value;
            }
            else
            {
                // An existing entry keeps its position and only its value changes, so a key is
                // never added twice by this method.
                currentKey.Attributes["value"].InnerText = value;
            }
        }

        /// <summary>
        /// Eine Einstellung im connectionStrings-Tag setzen
        /// </summary>
        private static void SetConnectionString(string key, string value)
        {
            // connectionStrings is created when missing.
            XmlNode connectionStrings = SetNode(clientConfig.SelectSingleNode("configuration"), "connectionStrings");
            // Entries are matched by their name attribute, such as "Live" or "Archive", and their
            // connectionString attribute is set or replaced.
            XmlNode currentKey = connectionStrings.SelectSingleNode(String.Format("add[@name=\"{0}\"]", key));
            if (currentKey == null)
            {
                currentKey = connectionStrings.AppendChild(clientConfig.CreateElement("add"));
                currentKey.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = key;
                currentKey.Attributes.Append(clientConfig.CreateAttribute("connectionString")).InnerText = value;
            }
            else
            {
                currentKey.Attributes["connectionString"].InnerText = value;
            }
        }

        #endregion

        #region Setting-Methoden

        /// <summary>
        /// systemLanguage is written only when the caller asked for it, and then always
        /// overwritten. The two optional languages are either set or removed, so an empty switch
        /// clears a value left in the file.
        /// </summary>
        private static void WriteLangSettings()
        {
            //Ländercode in den Client-Config kann (aber muss nicht) vom ArgvTool mitgegeben werden
            if (ConfigSwitches.overwriteLang)
                SetAttribute(clientConfig, langNode, "systemLanguage", ConfigSwitches.langCode);

            // SetAttribute needs a non-null langNode here, while the RemoveAttribute branch
            // tolerates a missing language section.
            if (!String.IsNullOrEmpty(ConfigSwitches.orderTrackingLanguage))
            {
                SetAttribute(clientConfig, langNode, "orderTrackingLanguage", ConfigSwitches.orderTrackingLanguage);
            }
            else
            {
                RemoveAttribute(clientConfig, langNode, "orderTrackingLanguage");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.alternativeLanguage))
            {
                SetAttribute(clientConfig, langNode, "alternativeLanguage", ConfigSwitches.alternativeLanguage);
            }
            else
            {
                RemoveAttribute(clientConfig, langNode, "alternativeLanguage");
            }

        }

        /// <summary>
        /// Schreibt die EDIX-Widget Einstellungen.
        /// </summary>
        private static void WriteEdixSection()
        {
            // Only existing value elements are edited. If applicationSettings is absent while a
            // switch is set, the SelectSingleNode call on null throws.
            XmlNode appSettings = clientConfig.SelectSingleNode("configuration/applicationSettings");

            if (!String.IsNullOrEmpty(ConfigSwitches.owedixCalc))
            {
                // The XPath returns the value of the first setting element inside that settings
                // group.
                XmlNode settingsUrlLib = appSettings.SelectSingleNode("ElteTro.Calculation.Properties.Settings/setting/value");

                if (settingsUrlLib != null)
                {
                    // An address is replaced only when no old address is given or the file still
                    // holds that old one. Example: owedixCalcOld "A" replaces "A" but keeps a file
                    // value "B".
                    if (String.IsNullOrEmpty(ConfigSwitches.owedixCalcOld) || settingsUrlLib.InnerText == ConfigSwitches.owedixCalcOld)
                    {
                        settingsUrlLib.InnerText = ConfigSwitches.owedixCalc;
                    }
                }
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.owedixSend))
            {
                XmlNode settingsUrlSend = appSettings.SelectSingleNode("ElteTro.OrderEntry.OrderInterfaces.Properties.Settings/setting/value");

                if (settingsUrlSend != null)
                {
                    if (String.IsNullOrEmpty(ConfigSwitches.owedixSendOld) || settingsUrlSend.InnerText == ConfigSwitches.owedixSendOld)
                    {
                        settingsUrlSend.InnerText = ConfigSwitches.owedixSend;
                    }
                }
            }
        }

        /// <summary>
        /// Trägt eine Section in configSections ein, wenn sie noch fehlt.
        /// </summary>
        private static void CheckAndCreateSectionEntry(string sectionName, string sectionType)
        {
            // configuration/configSections must exist. A section whose name is already registered
            // keeps its type, even if it differs from sectionType.
            XmlNode sectionsNode = clientConfig.SelectSingleNode("configuration/configSections");
            // The lookup matches the name attribute exactly. sectionName is placed into the XPath
            // inside double quotes.
            if (sectionsNode.SelectSingleNode(String.Format("section[@name=\"{0}\"]", sectionName)) == null)
            {
                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = sectionName;
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = sectionType;
            }
        }

        /// <summary>
        /// Vollversion: Adressen des OW-Datendienstes (Section wird in WriteMigrationSettings registriert)
        /// </summary>
        private static void WriteOWDataSettings()
        {
            // Writes the data service's two addresses under the section name
            // AdvancedDataServiceConfig.
            WriteOWServiceSettings("AdvancedDataServiceConfig", ConfigSwitches.owDataConnection1, ConfigSwitches.owDataConnection2);
        }

        /// <summary>
        /// Vollversion: Adressen des OW-Statusdienstes (Section wird in WriteMigrationSettings registriert)
        /// </summary>
        private static void WriteOWStateSettings()
        {
            WriteOWServiceSettings("AdvancedStateServiceConfig", ConfigSwitches.owStateConnection1, ConfigSwitches.owStateConnection2);
        }

        /// <summary>
        /// Ohne erste Adresse wird nichts geschrieben, wie die Section-Registrierung auch; eine
        /// leere zweite Adresse entfernt das Attribut.
        /// </summary>
        private static void WriteOWServiceSettings(string sectionName, string connection1, string connection2)
        {
            // Without a first address the method returns before touching the document, so an
            // existing section and its attributes stay unchanged.
            if (String.IsNullOrEmpty(connection1))
                return;

            // The section element is created under configuration if missing, and connection1 is
            // always overwritten.
            XmlNode serviceNode = SetNode(clientConfig.SelectSingleNode("configuration"), sectionName);
            SetAttribute(clientConfig, serviceNode, "connection1", connection1);
            // An empty second address removes the connection2 attribute, so no address from an
            // earlier build remains.
            if (!String.IsNullOrEmpty(connection2))
                SetAttribute(clientConfig, serviceNode, "connection2", connection2);
            else
                RemoveAttribute(clientConfig, serviceNode, "connection2");
        }

        /// <summary>
        /// Fehler-Mail-Einstellungen in appSettings; leere Schalter werden nicht geschrieben.
        /// </summary>
        private static void WriteAppSettings()
        {
            // Each mail setting is written independently, and an empty switch leaves any existing
            // entry for that key untouched.
            if (!String.IsNullOrEmpty(ConfigSwitches.errorMailServer))
                SetAppSetting("errorMailServer", ConfigSwitches.errorMailServer);
            if (!String.IsNullOrEmpty(ConfigSwitches.errorMailSender))
                SetAppSetting("errorMailSender", ConfigSwitches.errorMailSender);
            if (!String.IsNullOrEmpty(ConfigSwitches.errorMailAddress))
                SetAppSetting("errorMailAddress", ConfigSwitches.errorMailAddress);
        }

        /// <summary>
        /// Live- und Archiv-Datenbank in connectionStrings; leere Schalter werden nicht geschrieben.
        /// </summary>
        private static void WriteConnectionStrings()
        {
            // The Live and Archive entries are written independently. An empty switch leaves an
            // existing entry in place.
            if (!String.IsNullOrEmpty(ConfigSwitches.connectionStringLive))
                SetConnectionString("Live", ConfigSwitches.connectionStringLive);
            if (!String.IsNullOrEmpty(ConfigSwitches.connectionStringArchive))
                SetConnectionString("Archive", ConfigSwitches.connectionStringArchive);
        }
        #endregion
    }
}
