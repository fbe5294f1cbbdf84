/*
 * Fills the shared static ConfigSwitches settings with presets for the WinOnline client, one
 * method per partner or version code. Each InitConfigWinOnline_* method writes contact numbers, a
 * reference input pattern, a product-group list, material and material-type entries, language and
 * country codes and feature flags. Some presets build on another one by calling it first and then
 * adding switches, and two helpers reset the product groups to a shared German or international
 * list. InitConfigWinOnline_ACL_DYO turns a country attribute from the clientConfig XML into a
 * versionCode before calling InitConfigWinOnline. PatchInterfacesWOL rewrites attributes of the
 * interface entries in the loaded XML in place. Product groups are usually cleared before they are
 * filled, but most other lists are only appended to, so what they end up holding depends on their
 * contents before the call.
 */
namespace ClientConfigurationChooser
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ElteTro.OrderEntry.Config;
    using System;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using System.Xml;

    public partial class ConfigChooser
    {
        /// <summary>
        /// Internal German preset and the longest one here: it sets contact data, replaces the
        /// product groups with its own 20 entries, assigns the stored connection strings, adds
        /// three material pairs and points the ADS settings at a remote share. Every write goes to
        /// static ConfigSwitches members, so a preset called after this one overwrites the scalar
        /// values but only adds to the lists it does not clear.
        /// </summary>
        private static void InitConfigWinOnline_ODE_Internal()
        {
            // addTracers is appended to without a Clear, so running this preset twice puts the
            // entry in the list twice.
            ConfigSwitches.addTracers.Add("Virtual LAN");
            ConfigSwitches.contactPhone = "01234 / 567890";
            ConfigSwitches.calcPhone = " ";
            ConfigSwitches.printRemarks = false;
            ConfigSwitches.contactFax = "0800 1234 5678";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            // The mask uses regular-expression syntax for zero to fifteen characters of any kind
            // except a line break; the demo and most partner presets allow only ten.
            ConfigSwitches.referenceMask = ".{0,15}";
            ConfigSwitches.commentLength = 75;
            // The Clear makes the list exactly the entries below, in this order, whatever an
            // earlier preset or helper left in it.
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Alle");
            ConfigSwitches.productGroups.Add("Aktuelle Preisliste");
            ConfigSwitches.productGroups.Add("Auslaufprodukte");
            ConfigSwitches.productGroups.Add("Klassisch");
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            // The \n is a real line break inside the group name, so this entry is a two-line text
            // and a different string from the single-line entry that follows.
            ConfigSwitches.productGroups.Add("Sport + Fashion\nSecure Pakete");
            ConfigSwitches.productGroups.Add("Sport + Fashion");
            ConfigSwitches.productGroups.Add("Sportgläser");
            ConfigSwitches.productGroups.Add("O’Clever – Nettopreisliste");
            ConfigSwitches.productGroups.Add("Aktion");
            ConfigSwitches.productGroups.Add("Private Label");
            ConfigSwitches.productGroups.Add("dynamic");
            ConfigSwitches.productGroups.Add("activLine");
            ConfigSwitches.productGroups.Add("activ-line");
            ConfigSwitches.productGroups.Add("White Label");
            ConfigSwitches.productGroups.Add("First");
            ConfigSwitches.productGroups.Add("Evolution");
            ConfigSwitches.productGroups.Add("Progress RF");
            ConfigSwitches.initStatus = "Locked";
            ConfigSwitches.sendAllStations = false;
            ConfigSwitches.defaultIndividualData = true;
            ConfigSwitches.connectionString = "M9M/Wv11R0v7DOKQZJcNSKdKebJ3o0QVibLwGvxtgTmyaBVExTh5bge/0U2TuHmTT+GX0ZOxAWFbI9r9RjGU2YiQSAFYfv4bVEIlcQd2/KaL0rsvvMzw/Lvpxww/rlITBBM9omuIvF8FqMKHDjz1buo0ugRgATsn1zsQ6lKyiRo=";
            ConfigSwitches.dbServer = "7Vr1ujLNJ/DBO9feThoR9Q==";
            ConfigSwitches.statusInterval = 0;
            ConfigSwitches.upgradeOldVersion = false;
            ConfigSwitches.prefetchLevel = 3;
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.customerDBSource = "DBF";
            ConfigSwitches.glazingNumber = true;
            ConfigSwitches.customerSelectionType = "ReferenceField2";
            // materials and materialTypes are always extended together, one Add to each, so both
            // grow by the same count; if they start at equal length, equal indexes line up: 0 is
            // Plastic with the polycarbonate type, 1 is Mineral, 2 is Phototropic.
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materials.Add("Phototropic");
            ConfigSwitches.materialTypes.Add("Phototropic");
            ConfigSwitches.langCode = "de-DE";
            ConfigSwitches.manualImportBackend = true;
            ConfigSwitches.loadIndividualDataSet = true;
            ConfigSwitches.maximumPrecision = true;
            ConfigSwitches.askSendOrders = false;
            ConfigSwitches.offlineProducts = true;
            ConfigSwitches.nylorFramesEditable = true;
            ConfigSwitches.disableSlideBaseCurveRestrictions = true;
            // A UNC share path is paired with server type "remote"; the Italian internal preset
            // pairs a drive-letter path with "local".
            ConfigSwitches.adsPath = @"\\fileserver1.example\data\ow\opto\eltetro.add";
            ConfigSwitches.adsServerType = "remote";
        }

        /// <summary>
        /// Internal Italian preset: Italian language, the customer-selection field CommentField2
        /// instead of ReferenceField2, a card printer, a local ADS path and a replaced option list.
        /// </summary>
        private static void InitConfigWinOnline_OIT_Internal()
        {
            ConfigSwitches.contactPhone = "+49 1234 567890";
            ConfigSwitches.calcPhone = " ";
            ConfigSwitches.printRemarks = false;
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,15}";
            ConfigSwitches.commentLength = 75;
            // The helper clears and fills the groups, but the productGroups.Clear() further down
            // discards its result again, so only the eight groups added after that Clear remain.
            SetDefaultProductGroupsInternational();
            ConfigSwitches.initStatus = "Locked";
            ConfigSwitches.sendAllStations = false;
            ConfigSwitches.defaultIndividualData = true;
            ConfigSwitches.statusInterval = 0;
            ConfigSwitches.upgradeOldVersion = false;
            ConfigSwitches.prefetchLevel = 3;
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.customerDBSource = "DBF";
            ConfigSwitches.customerSelectionType = "CommentField2";
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            ConfigSwitches.productGroups.Add("Sport+Fashion");
            ConfigSwitches.productGroups.Add("Stock");
            ConfigSwitches.productGroups.Add("O’Clever – listino netto");
            ConfigSwitches.productGroups.Add("Lenti in Promozione");
            ConfigSwitches.productGroups.Add("Private Label");
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materials.Add("Phototropic");
            ConfigSwitches.materialTypes.Add("Phototropic");
            ConfigSwitches.langCode = "it-IT";
            // A mapped drive path is used here together with adsServerType "local".
            ConfigSwitches.adsPath = @"w:\ow_oit\opto\eltetro.add";
            ConfigSwitches.adsServerType = "local";
            ConfigSwitches.cardPrinter = true;
            ConfigSwitches.manualImportBackend = true;
            // Clearing first makes these six options the whole list; only the first gets
            // DisplayText and ToolTip through its object initializer, and the others keep what the
            // two-argument constructor gives them.
            ConfigSwitches.options.Clear();
            ConfigSwitches.options.Add(new OptionElement("UV 400", "UV") { DisplayText = "Filtro UV", ToolTip = "solo in combin. con colore" });
            ConfigSwitches.options.Add(new OptionElement("Guarantee", "GVL"));
            ConfigSwitches.options.Add(new OptionElement("Occhiali Cerchiati", "FK1"));
            ConfigSwitches.options.Add(new OptionElement("Occhiali Nylor", "FK2"));
            ConfigSwitches.options.Add(new OptionElement("Occhiali Glasant", "FK3"));
            ConfigSwitches.options.Add(new OptionElement("Occhiali Sport", "FK4"));
            ConfigSwitches.disableSlideBaseCurveRestrictions = true;
        }

        /// <summary>
        /// Internal French preset: same phone, mask, status, prefetch and multi-customer values as
        /// the Italian internal one, but with its own 13 groups and maximumPrecision, and without
        /// setting customerDBSource, an ADS path or options.
        /// </summary>
        private static void InitConfigWinOnline_OFR_Internal()
        {
            ConfigSwitches.contactPhone = "+49 1234 567890";
            ConfigSwitches.calcPhone = " ";
            ConfigSwitches.printRemarks = false;
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,15}";
            ConfigSwitches.commentLength = 75;
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            ConfigSwitches.productGroups.Add("Classique");
            ConfigSwitches.productGroups.Add("Freeform");
            ConfigSwitches.productGroups.Add("Conventional");
            ConfigSwitches.productGroups.Add("Stock");
            ConfigSwitches.productGroups.Add("Sport + Fashion");
            // The spaced and unspaced spellings of this group are both added; they differ only in
            // spaces and so are two separate entries.
            ConfigSwitches.productGroups.Add("Sport+Fashion");
            ConfigSwitches.productGroups.Add("Sport + Fashion\nPackage Secure");
            ConfigSwitches.productGroups.Add("O’Clever – Prix net");
            ConfigSwitches.productGroups.Add("Promotion");
            ConfigSwitches.productGroups.Add("Préférence");
            ConfigSwitches.initStatus = "Locked";
            ConfigSwitches.sendAllStations = false;
            ConfigSwitches.defaultIndividualData = true;
            ConfigSwitches.statusInterval = 0;
            ConfigSwitches.upgradeOldVersion = false;
            ConfigSwitches.prefetchLevel = 3;
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.customerSelectionType = "CommentField2";
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materials.Add("Phototropic");
            ConfigSwitches.materialTypes.Add("Phototropic");
            ConfigSwitches.langCode = "fr-FR";
            ConfigSwitches.cardPrinter = true;
            ConfigSwitches.manualImportBackend = true;
            ConfigSwitches.disableSlideBaseCurveRestrictions = true;
            ConfigSwitches.maximumPrecision = true;
        }

        /// <summary>
        /// German demo preset: ten-character mask, the German default groups, only two material
        /// pairs and initialForm set to "Lens". Flags not assigned here keep whatever value
        /// ConfigSwitches already holds.
        /// </summary>
        private static void InitConfigWinOnline_ODE_Demo()
        {
            ConfigSwitches.contactPhone = "01234 / 567890";
            ConfigSwitches.calcPhone = "0180 / 1234567";
            ConfigSwitches.contactFax = "0180 / 1234568";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            SetDefaultProductGroupsGerman();
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.initialForm = "Lens";
            ConfigSwitches.langCode = "de-DE";
        }

        /// <summary>
        /// Like the demo preset but with a fifteen-character mask and manualImport; it also sets
        /// countryCode and writes its own versionCode.
        /// </summary>
        private static void InitConfigWinOnline_HLZ()
        {
            ConfigSwitches.contactPhone = "01234 / 567890";
            ConfigSwitches.calcPhone = "0180 / 1234567";
            ConfigSwitches.contactFax = "0180 / 1234568";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,15}";
            SetDefaultProductGroupsGerman();
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.manualImport = true;
            ConfigSwitches.langCode = "de-DE";
            ConfigSwitches.countryCode = "DE";
            ConfigSwitches.versionCode = "HLZ";
        }

        /// <summary>
        /// German language with country code CH and a ten-character mask; unlike the HLZ preset it
        /// leaves versionCode unchanged.
        /// </summary>
        private static void InitConfigWinOnline_VAW()
        {
            ConfigSwitches.contactPhone = "01234 / 567890";
            ConfigSwitches.calcPhone = "0180 / 1234567";
            ConfigSwitches.contactFax = "0180 / 1234568";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            SetDefaultProductGroupsGerman();
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.manualImport = true;
            ConfigSwitches.langCode = "de-DE";
            ConfigSwitches.countryCode = "CH";
        }

        /// <summary>
        /// Swiss preset with German language: its own 14 groups, manualImport, maximumPrecision, an
        /// alternative language, and a second-pair option together with the secondPair flag.
        /// </summary>
        private static void InitConfigWinOnline_OCH()
        {
            ConfigSwitches.contactPhone = "+49 1234 567 890";
            ConfigSwitches.calcPhone = "0180 / 1234567";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Klassisch");
            ConfigSwitches.productGroups.Add("Comfort Platinum");
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            ConfigSwitches.productGroups.Add("Comfort Sheet");
            ConfigSwitches.productGroups.Add("Sport + Fashion\nSecure Pakete");
            ConfigSwitches.productGroups.Add("Sport + Fashion");
            ConfigSwitches.productGroups.Add("O’Clever – Nettopreisliste");
            ConfigSwitches.productGroups.Add("Aktion");
            ConfigSwitches.productGroups.Add("Promotion");
            ConfigSwitches.productGroups.Add("Private Label");
            ConfigSwitches.productGroups.Add("dynamic");
            ConfigSwitches.productGroups.Add("activLine");
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.manualImport = true;
            ConfigSwitches.langCode = "de-DE";
            ConfigSwitches.countryCode = "CH";
            // options gets no Clear here, unlike in the Italian preset, so this entry is added
            // after any options already present.
            ConfigSwitches.options.Add(new OptionElement("2.Paar", "SP"));
            ConfigSwitches.maximumPrecision = true;
            ConfigSwitches.alternativeLanguage = "de";
            ConfigSwitches.secondPair = true;
        }
        /// <summary>
        /// Multi-customer variant: the full Swiss preset plus one flag, so any change to
        /// InitConfigWinOnline_OCH carries over here as well.
        /// </summary>
        private static void InitConfigWinOnline_OCH_MuCu()
        {
            InitConfigWinOnline_OCH();
            ConfigSwitches.multiCustomer = true;
        }
        /// <summary>
        /// French partner preset with the same 13 groups as the French internal one, two material
        /// pairs, country FR, a card printer, maximumPrecision and secondPair; no second-pair
        /// option is added to options here.
        /// </summary>
        private static void InitConfigWinOnline_OFR()
        {
            ConfigSwitches.contactPhone = "+49 1234 567 890";
            ConfigSwitches.calcPhone = "0180 / 1234567";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            ConfigSwitches.productGroups.Add("Classique");
            ConfigSwitches.productGroups.Add("Freeform");
            ConfigSwitches.productGroups.Add("Conventional");
            ConfigSwitches.productGroups.Add("Stock");
            ConfigSwitches.productGroups.Add("Sport + Fashion");
            ConfigSwitches.productGroups.Add("Sport+Fashion");
            ConfigSwitches.productGroups.Add("Sport + Fashion\nPackage Secure");
            ConfigSwitches.productGroups.Add("O’Clever – Prix net");
            ConfigSwitches.productGroups.Add("Promotion");
            ConfigSwitches.productGroups.Add("Préférence");
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.langCode = "fr-FR";
            ConfigSwitches.countryCode = "FR";
            ConfigSwitches.cardPrinter = true;
            ConfigSwitches.maximumPrecision = true;
            ConfigSwitches.secondPair = true;
        }

        /// <summary>
        /// Russian preset: the international default groups and two material pairs, with country
        /// and language set last.
        /// </summary>
        private static void InitConfigWinOnline_ORU()
        {
            ConfigSwitches.contactPhone = "+49 1234 567 890";
            ConfigSwitches.calcPhone = "0180 / 1234567";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            SetDefaultProductGroupsInternational();
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.countryCode = "RU";
            ConfigSwitches.langCode = "ru-RU";
        }

        /// <summary>
        /// Chooses a country-specific versionCode from the countryCode attribute of the
        /// applicationData element in clientConfig, keeps a multi-customer suffix and then runs the
        /// general InitConfigWinOnline with the rewritten code.
        /// </summary>
        private static void InitConfigWinOnline_ACL_DYO()
        {
            // The applicationData element must exist, because the result of SelectSingleNode is
            // dereferenced without a check; only the attribute itself may be missing.
            if (clientConfig.SelectSingleNode("configuration/applicationData").Attributes["countryCode"] != null)
            {
                // Exact, case-sensitive comparison: "at" or "ch" fall through to the default
                // branch.
                switch (clientConfig.SelectSingleNode("configuration/applicationData").Attributes["countryCode"].InnerText)
                {
                    case "AT":
                        // The suffix is kept by a substring test, e.g. a current versionCode of
                        // "X_MuCu" with country AT becomes "OAT_MuCu", while plain "X" becomes
                        // "OAT".
                        if (ConfigSwitches.versionCode.Contains("MuCu"))
                        {
                            ConfigSwitches.versionCode = "OAT_MuCu";
                        }
                        else
                        {
                            ConfigSwitches.versionCode = "OAT";
                        }
                        ConfigSwitches.countryCode = "AT";
                        break;

                    case "CH":
                        if (ConfigSwitches.versionCode.Contains("MuCu"))
                        {
                            ConfigSwitches.versionCode = "OCH_MuCu";
                        }
                        else
                        {
                            ConfigSwitches.versionCode = "OCH";
                        }
                        ConfigSwitches.countryCode = "CH";
                        break;

                    // The default branch covers DE and every other value, including an empty
                    // attribute, so any unknown country ends up as the German code with
                    // countryCode DE.
                    default:
                        if (ConfigSwitches.versionCode.Contains("MuCu"))
                        {
                            ConfigSwitches.versionCode = "ODE_MuCu";
                        }
                        else
                        {
                            ConfigSwitches.versionCode = "ODE";
                        }
                        ConfigSwitches.countryCode = "DE";
                        break;
                }
            }
            else
            {
                // Without the attribute the code is forced to "ODE" with no MuCu suffix, even for
                // a multi-customer versionCode, and countryCode is left unchanged.
                ConfigSwitches.versionCode = "ODE";
            }
            // Called last so that it runs with the versionCode and countryCode written above.
            InitConfigWinOnline();
        }

        /// <summary>
        /// British preset: international groups, two material pairs, country GB and English
        /// language.
        /// </summary>
        private static void InitConfigWinOnline_OGB()
        {
            ConfigSwitches.contactPhone = "+49 1234 567890";
            ConfigSwitches.calcPhone = @"+49 180 1234567";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = @"+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            SetDefaultProductGroupsInternational();
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.countryCode = "GB";
            ConfigSwitches.langCode = "en-GB";
        }
        /// <summary>
        /// Repeats the British preset line for line and adds multiCustomer, instead of calling it
        /// the way the Swiss variant does; a change to InitConfigWinOnline_OGB has to be copied
        /// here to keep both in step.
        /// </summary>
        private static void InitConfigWinOnline_OGB_MuCu()
        {
            ConfigSwitches.contactPhone = "+49 1234 567890";
            ConfigSwitches.calcPhone = @"+49 180 1234567";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = @"+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            SetDefaultProductGroupsInternational();
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.countryCode = "GB";
            ConfigSwitches.langCode = "en-GB";
            ConfigSwitches.multiCustomer = true;
        }
        /// <summary>
        /// Swedish preset: its own nine groups, two material pairs, one entry appended to
        /// addInterfaces and plusCardType set to "Disabled".
        /// </summary>
        private static void InitConfigWinOnline_OSE()
        {
            ConfigSwitches.contactPhone = "+49 1234 567890";
            ConfigSwitches.calcPhone = @"+49 180 1234567";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = @"+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Klassisk");
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            ConfigSwitches.productGroups.Add("Sport + Fashion\nSecure paket");
            ConfigSwitches.productGroups.Add("Sport + Fashion");
            ConfigSwitches.productGroups.Add("BasiclineSV");
            ConfigSwitches.productGroups.Add("Kampanj");
            ConfigSwitches.productGroups.Add("Private Label");
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.countryCode = "SE";
            ConfigSwitches.langCode = "sv-SE";
            ConfigSwitches.addInterfaces.Add("Heads");
            ConfigSwitches.plusCardType = "Disabled";
        }

        /// <summary>
        /// Runs the Swedish preset and then adds multiCustomer and four frame options with the same
        /// labels and codes as the Italian internal list; they are appended, so existing options
        /// stay in front of them.
        /// </summary>
        private static void InitConfigWinOnline_OSE_MuCu()
        {
            InitConfigWinOnline_OSE();
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.options.Add(new OptionElement("Occhiali Cerchiati", "FK1"));
            ConfigSwitches.options.Add(new OptionElement("Occhiali Nylor", "FK2"));
            ConfigSwitches.options.Add(new OptionElement("Occhiali Glasant", "FK3"));
            ConfigSwitches.options.Add(new OptionElement("Occhiali Sport", "FK4"));
        }
        /// <summary>
        /// Chain of three presets: Swedish, then its multi-customer variant, then the glazing-lab
        /// settings and editing flags below.
        /// </summary>
        private static void InitConfigWinOnline_OSE_Internal()
        {
            InitConfigWinOnline_OSE_MuCu();
            // A new list is assigned instead of appending, so any labs set earlier are dropped and
            // exactly these two remain, with only the first marked as selected by default.
            ConfigSwitches.glazingLabs = new System.Collections.Generic.List<GlazingLabElement>();
            ConfigSwitches.glazingLabs.Add(new GlazingLabElement { Name = "Edg. DE, Glz. SE", Number = 12153, DefaultSelected = true });
            ConfigSwitches.glazingLabs.Add(new GlazingLabElement { Name = "Edg. + Glz. SE", Number = 12152, DefaultSelected = false });
            ConfigSwitches.glazingLabOrderTypes = "Glazing";
            ConfigSwitches.allowShapeModify = true;
            ConfigSwitches.nylorFramesEditable = true;
        }
        /// <summary>
        /// Australian preset, built the same way as the British one with country AU and language
        /// en-AU.
        /// </summary>
        private static void InitConfigWinOnline_OAU()
        {
            ConfigSwitches.contactPhone = "+49 1234 567890";
            ConfigSwitches.calcPhone = @"+49 180 1234567";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.contactFaxInternational = @"+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,10}";
            SetDefaultProductGroupsInternational();
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.countryCode = "AU";
            ConfigSwitches.langCode = "en-AU";
        }

        /// <summary>
        /// Croatian preset with its own eight groups; it assigns neither contactFaxInternational
        /// nor materials, so those keep their earlier contents.
        /// </summary>
        private static void InitConfigWinOnline_OHR()
        {
            ConfigSwitches.contactPhone = "+49 1234 567890";
            ConfigSwitches.calcPhone = "+49 180 1234567";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.referenceMask = ".{0,10}";
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Klassisch");
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            ConfigSwitches.productGroups.Add("Sport + Fashion\nSecure pakete");
            ConfigSwitches.productGroups.Add("Sport + Fashion");
            ConfigSwitches.productGroups.Add("Aktion");
            ConfigSwitches.productGroups.Add("Private Label");
            ConfigSwitches.countryCode = "HR";
            ConfigSwitches.langCode = "hr-HR";
        }

        /// <summary>
        /// Clears and sets the 11 German default groups; used by the demo preset and the HLZ and
        /// VAW presets.
        /// </summary>
        private static void SetDefaultProductGroupsGerman()
        {
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Klassisch");
            ConfigSwitches.productGroups.Add("Comfort Gold");
            ConfigSwitches.productGroups.Add("Comfort Silver");
            ConfigSwitches.productGroups.Add("Comfort Bronze");
            ConfigSwitches.productGroups.Add("Sport + Fashion\nSecure Pakete");
            ConfigSwitches.productGroups.Add("Sport + Fashion");
            ConfigSwitches.productGroups.Add("O’Clever – Nettopreisliste");
            ConfigSwitches.productGroups.Add("Aktion");
            ConfigSwitches.productGroups.Add("Private Label");
            ConfigSwitches.productGroups.Add("dynamic");
            ConfigSwitches.productGroups.Add("activLine");
        }

        /// <summary>
        /// Clears and sets the 8 international default groups; used by the Russian, British,
        /// Australian and Italian internal presets, where the Italian one replaces them again.
        /// </summary>
        private static void SetDefaultProductGroupsInternational()
        {
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("Classic");
            ConfigSwitches.productGroups.Add("Freeform");
            ConfigSwitches.productGroups.Add("Conventional");
            ConfigSwitches.productGroups.Add("Individual");
            ConfigSwitches.productGroups.Add("Stock");
            ConfigSwitches.productGroups.Add("Sport+Fashion");
            ConfigSwitches.productGroups.Add("Promotion");
            ConfigSwitches.productGroups.Add("Private Label");
        }

        /// <summary>
        /// Rewrites the interface entries of the loaded configuration XML in place for the
        /// WinOnline client: file type, input files, command-line names and several old directory
        /// and file names.
        /// </summary>
        private static void PatchInterfacesWOL()
        {
            // For any other client the method does nothing.
            if (ConfigSwitches.client == Client.WinOnline)
            {
                // interfacesNode and clientConfig are shared static members and have to refer to
                // the loaded document before this call.
                foreach (XmlNode node in interfacesNode.SelectNodes("interface"))
                {
                    // The name attribute is read without a null check, so every interface node
                    // must carry one. The block applies to each node with command-line name MDM
                    // except the one excluded name.
                    if ((node.Attributes["name"].InnerText != "Rodenstock") && (node.Attributes["commandLineName"] != null) && (node.Attributes["commandLineName"].InnerText == "MDM"))
                    {
                        // A type written here as Edifact is turned into Auto by the type check
                        // further down in the same pass; e.g. a node with type MDM5 and
                        // command-line name MDM ends with type Auto, inFile EDIFACT.DAT and
                        // command-line name OPTO.
                        SetAttribute(clientConfig, node, "type", "Edifact");
                        SetAttribute(clientConfig, node, "inFile", "EDIFACT.DAT");
                        if (node.Attributes["name"].InnerText == "PuP Software")
                        {
                            // Direct InnerText writes are used only where the attribute has
                            // already been checked for null; SetAttribute is used elsewhere.
                            node.Attributes["commandLineName"].InnerText = "P&P";
                        }
                        else if (node.Attributes["commandLineName"] != null)
                        {
                            node.Attributes["commandLineName"].InnerText = "OPTO";
                        }
                    }
                    // Only the first matching branch of this chain runs for each node; it comes
                    // after the block above, so it sees names already changed there.
                    if (node.Attributes["name"].InnerText == "PuP Software")
                    {
                        SetAttribute(clientConfig, node, "calculateDiameter", "true");
                    }
                    else if (node.Attributes["name"].InnerText == "WinIpro")
                    {
                        SetAttribute(clientConfig, node, "path", @"%APPPATH%\EXCH\");
                    }
                    else if (node.Attributes["name"].InnerText == "WOpticus")
                    {
                        SetAttribute(clientConfig, node, "inFile", "mdm5.dat");
                    }
                    else if (node.Attributes["name"].InnerText == "Becker Software")
                    {
                        SetAttribute(clientConfig, node, "inFile", "edifact.dat");
                    }
                    else if ((node.Attributes["name"].InnerText == "Schmitz Software") && (node.Attributes["path"] == null))
                    {
                        SetAttribute(clientConfig, node, "path", @"C:\WinOnli\DFUE\");
                    }
                    else if (node.Attributes["name"].InnerText == "Optik-Office")
                    {
                        SetAttribute(clientConfig, node, "commandLineName", "BKG");
                    }
                    else if ((node.Attributes["name"].InnerText == "OPA") && (node.Attributes["commandLineName"] != null) && (node.Attributes["commandLineName"].InnerText == "OPTO"))
                    {
                        SetAttribute(clientConfig, node, "commandLineName", "OPA");
                    }
                    else if ((node.Attributes["name"].InnerText == "B2bOptic") && (ConfigSwitches.versionCode == "Lensway"))
                    {
                        SetAttribute(clientConfig, node, "calculateDiameter", "true");
                        SetAttribute(clientConfig, node, "addShapeByArticleCode", "true");
                    }
                    if (node.Attributes["type"] != null)
                    {
                        // Exact, case-sensitive list of four types; any other type, or a missing
                        // attribute, is left unchanged.
                        if ((node.Attributes["type"].InnerText == "Edifact") || (node.Attributes["type"].InnerText == "MDM5") || (node.Attributes["type"].InnerText == "B2bOptic") || (node.Attributes["type"].InnerText == "Fral"))
                        {
                            SetAttribute(clientConfig, node, "type", "Auto");
                        }
                    }
                    // The match must be exact, including the trailing backslash; a path without it
                    // or with different letter case stays unchanged.
                    if ((node.Attributes["path"] != null) && (node.Attributes["path"].InnerText == @"C:\WinOnline\DFUE\"))
                    {
                        node.Attributes["path"].InnerText = @"C:\WinOnli\DFUE\";
                    }
                    if ((node.Attributes["path"] != null) && (node.Attributes["path"].InnerText == @"C:\WinOnline\EXCH\"))
                    {
                        node.Attributes["path"].InnerText = @"C:\WinOnli\EXCH\";
                    }
                    if ((node.Attributes["path"] != null) && (node.Attributes["path"].InnerText == @"C:\WinOnline\FRAL\"))
                    {
                        node.Attributes["path"].InnerText = @"C:\WinOnli\FRAL\";
                    }
                    // Four separate checks, one per attribute and old name, so both inFile and
                    // outFile of a node can be renamed in the same pass.
                    if ((node.Attributes["inFile"] != null) && (node.Attributes["inFile"].InnerText == "IN.ROD"))
                    {
                        node.Attributes["inFile"].InnerText = "IN.DAT";
                    }
                    if ((node.Attributes["outFile"] != null) && (node.Attributes["outFile"].InnerText == "IN.ROD"))
                    {
                        node.Attributes["outFile"].InnerText = "IN.DAT";
                    }
                    if ((node.Attributes["inFile"] != null) && (node.Attributes["inFile"].InnerText == "OUT.ROD"))
                    {
                        node.Attributes["inFile"].InnerText = "OUT.DAT";
                    }
                    if ((node.Attributes["outFile"] != null) && (node.Attributes["outFile"].InnerText == "OUT.ROD"))
                    {
                        node.Attributes["outFile"].InnerText = "OUT.DAT";
                    }
                }
            }
        }
    }
}
