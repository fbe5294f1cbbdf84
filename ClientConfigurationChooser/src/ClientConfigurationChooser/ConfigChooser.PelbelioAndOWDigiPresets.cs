/*
 * Fills the shared static ConfigSwitches with customer presets: a baseline for one family of
 * clients, then overrides chosen by the value already in ConfigSwitches.versionCode, so that value
 * must be set before these methods run. InitConfigPelbelio applies its version-code overrides
 * inline. InitConfigOWDigi hands each code to its own method, which runs after the baseline so its
 * values win. All state is static and each assignment overwrites the last, so the order of calls
 * decides the final values. Most collections are appended to rather than rebuilt, keeping entries
 * that existed before; glazingLabs is replaced, and some lists are cleared first.
 */
using System;
using System.Collections.Generic;

using ElteTro.OrderController;
using ElteTro.OrderEntry.Config;


namespace ClientConfigurationChooser
{

    public partial class ConfigChooser
    {
        #region init pelbelio
        /// <summary>
        /// Sets the Pelbelio baseline and then overlays the settings for the KNE and KNE_Internal
        /// version codes. Many switches are assigned twice in this method, and the later assignment
        /// is the one that stays in effect.
        /// </summary>
        private static void InitConfigPelbelio()
        {
            // Most switches in this block are assigned the same value again in the second block
            // below, so editing one of them here alone changes nothing in the final preset.
            ConfigSwitches.nylorFramesEditable = true;
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.glazing = true;
            ConfigSwitches.WinFitSurfacesPath = false;
            ConfigSwitches.plusCardType = "Disabled";
            ConfigSwitches.insurance = false;
            ConfigSwitches.diameterFromCalculation = true;
            ConfigSwitches.centeringHorBifo = "Near";
            ConfigSwitches.statusViewType = "Grid";
            ConfigSwitches.ellipticDiameter = true;
            ConfigSwitches.flatDiameter = true;
            ConfigSwitches.updateService = "OWEDIX";
            ConfigSwitches.balancing = true;
            ConfigSwitches.defaultIndividualData = true;
            ConfigSwitches.realPD = false;
            ConfigSwitches.orderFormat = "B2bOptic";
            ConfigSwitches.frameManagement = false;
            ConfigSwitches.detailStatus = true;
            // The depth of 0.6 is replaced by 0.4 further down while the width stays 0.6, so the
            // preset ends with a depth of 0.4 and a width of 0.6.
            ConfigSwitches.DefaultGrooveDepth = 0.6;
            ConfigSwitches.DefaultGrooveWidth = 0.6;
            ConfigSwitches.showPrinterSelectionDialog = true;
            // Language and country are set only in this block; both KNE cases assign the same
            // country code again.
            ConfigSwitches.langCode = "de-CH";
            ConfigSwitches.alternativeLanguage = "de";
            ConfigSwitches.countryCode = "CH";
            // contactPhone starts as an empty string and gets a number only in the two KNE cases;
            // contactFax stays an empty string on every path through this method.
            ConfigSwitches.contactPhone = "";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.exportInternalData = true;

            // glazing labs
            ConfigSwitches.glazingLabs = new List<GlazingLabElement>();
            // glazingLabs was just given a new list rather than appended to, so any labs present
            // before this method are dropped; these two entries make up the whole list, and
            // neither is selected by default.
            ConfigSwitches.glazingLabs.Add(new GlazingLabElement() { Name = "Glazing Workshop One, Sampletown", Number = 27780, DefaultSelected = false });
            ConfigSwitches.glazingLabs.Add(new GlazingLabElement() { Name = "Glazing Workshop Two, Exampleville", Number = 27777, DefaultSelected = false });
            ConfigSwitches.glazingLabOrderTypes = "Lens";

            // productGroups and the other collections below are appended to but never created
            // here, so they must already be non-null, and entries present before the call are
            // kept. With an empty productGroups on entry, this block leaves ten groups, and either
            // KNE case brings it to fifteen.
            ConfigSwitches.productGroups.Add("HIGH-END");
            ConfigSwitches.productGroups.Add("STANDARD");
            ConfigSwitches.productGroups.Add("ECONOMY");
            ConfigSwitches.productGroups.Add("MASTERPIECES");
            ConfigSwitches.productGroups.Add("PERFORMANCE");
            ConfigSwitches.productGroups.Add("CLASSICS");
            ConfigSwitches.productGroups.Add("BEST-SELLERS");
            ConfigSwitches.productGroups.Add("DEALS");
            ConfigSwitches.productGroups.Add("LAGERPOOL");
            ConfigSwitches.productGroups.Add("ACTIVE");

            // progressions
            ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Regular", Value1 = 18, Value2 = 19, Value3 = 20, ProgressionFilterType = ProgressionFilterType.Regular, ShowFlexProducts = true, ItemType = "Progression" });
            ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Medium", Value1 = 16, ProgressionFilterType = ProgressionFilterType.Medium, ShowFlexProducts = true, ItemType = "Progression" });
            ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Short", Value1 = 11, Value2 = 13, Value3 = 14, Value4 = 17, ProgressionFilterType = ProgressionFilterType.Short, ShowFlexProducts = true, ItemType = "Progression" });

            ConfigSwitches.addInterfaces.Add("Amparex");
            ConfigSwitches.addInterfaces.Add("AOS3000");
            ConfigSwitches.addInterfaces.Add("WIN-Opto");
            ConfigSwitches.addInterfaces.Add("Schmitz Software");
            ConfigSwitches.addInterfaces.Add("Eyewin");
            ConfigSwitches.addInterfaces.Add("Becker Software");

            // The names removed are short entries, while the add list below carries longer
            // variants of several of the same devices, with a model name or a suffix in
            // parentheses.
            ConfigSwitches.removeTracers.AddRange(new[]{"Topcon", "Briot Scanform","Essilor Kappa", "Essilor Tess", "Hoya GT 1000", "Hoya GT 3000"});

            ConfigSwitches.addTracers.AddRange(new[] { "Briot Scanform NET 2", "Briot Scanform NET 3", "Briot Alta XS", "Briot Accura CX", "Briot Emotion", "Nidek LT-700", "Nidek LT-900", "Nidek LT-910", "Nidek LT-980", "Nidek LT-910 (VCAB)", "Nidek LT-980 (VCAB)", "Nidek LT-1200 (OMA)", "Nidek ICE Mini", "Nidek LE-7070 SX", "Nidek LE-9000 SX", "Indo/Schöne Combimax", "Indo/Schöne Tracer 3D Teleform", "Indo/Schöne CNC 3DA", "Essilor Kappa (Essilor)", "Essilor Kappa (OMA)", "Essilor Mr. Blue (OMA)", "Essilor Mr. Orange (OMA)", "Essilor Mr. Blue (FILE)", "Essilor Mr. Orange (FILE)", "Essilor Tess (Essilor)", "Essilor Tess (OMA)", "Essilor Tess LAN (OMA)", "Hoya GT 1000 (Hoya)", "Hoya GT 3000 (Hoya)", "Hoya GT 3000 (OMA)", "Hoya GT 5000 USB (HOYA3)", "Hoya GT 5000 USB (OMA)", "Hoya GT 5000 (HOYA3)", "Hoya GT 5000 (OMA)", "Hoya UT 1000 (OMA)", "Essilor Phi", "Topcon FR-20", "Topcon FR-50", "Visslo ST-88", "Weco Edge 310", "Weco Trace 3", "Weco FT 3D+", "Weco Trace 2" });


            // A second batch of interfaces joins the first in the same list. From here down, most
            // scalar assignments repeat the baseline above, and any value that differs overrides
            // it.
            ConfigSwitches.addInterfaces.Add("Eyewin");
            ConfigSwitches.addInterfaces.Add("WinIpro");
            ConfigSwitches.addInterfaces.Add("WinIpro Order");
            ConfigSwitches.addInterfaces.Add("HoyaXML");
            ConfigSwitches.addInterfaces.Add("EuroNet");
            ConfigSwitches.plusCardType = "Disabled";
            ConfigSwitches.insurance = false;
            ConfigSwitches.diameterFromCalculation = true;
            ConfigSwitches.glazing = true;
            // specsSpecials, centeringHorDegressive, initialForm and
            // sphericSinglevisionCenteredBlocking are first set in this block, not in the baseline
            // above.
            ConfigSwitches.specsSpecials = false;
            ConfigSwitches.centeringHorBifo = "Near";
            ConfigSwitches.centeringHorDegressive = "Near";
            ConfigSwitches.statusViewType = "Grid";
            ConfigSwitches.WinFitSurfacesPath = false;
            ConfigSwitches.ellipticDiameter = true;
            ConfigSwitches.flatDiameter = true;
            ConfigSwitches.updateService = "OWEDIX";
            ConfigSwitches.balancing = true;
            // This overrides the true set above, so Pelbelio defaults to false. Only KNE_Internal
            // sets it back to true.
            ConfigSwitches.defaultIndividualData = false;
            ConfigSwitches.realPD = false;
            ConfigSwitches.orderFormat = "B2bOptic";
            ConfigSwitches.frameManagement = false;
            ConfigSwitches.initialForm = "Lens";
            ConfigSwitches.detailStatus = true;
            ConfigSwitches.sphericSinglevisionCenteredBlocking = true;
            // Options
            ConfigSwitches.options.Add(new OptionElement("Sport-Lenti", "K06"));
            ConfigSwitches.options.Add(new OptionElement("SO-AKT Sport-Lenti", "K04"));
            // Individual
            ConfigSwitches.individual.Add(new IndividualElement("Hoya", "Hoya"));
            ConfigSwitches.insetUnit = "Millimeter";
            ConfigSwitches.entryDeliveryDate = true;
            ConfigSwitches.showDeliveryDate = true;
            ConfigSwitches.cto = false;
            ConfigSwitches.tintFilter = true;
            ConfigSwitches.referenceConversion = "FirstToUpper";
            ConfigSwitches.manualImport = false;
            ConfigSwitches.emptyBaseCurve = true;
            ConfigSwitches.printStatusList = true;
            ConfigSwitches.nylorFramesEditable = true;
            ConfigSwitches.manualPriceImport = true;
            ConfigSwitches.price = true;
            ConfigSwitches.warnOnDifferentEdgeThicknesses = true;
            ConfigSwitches.useThicknessFromCalculation = true;
            ConfigSwitches.exportInternalData = true;
            ConfigSwitches.DefaultGrooveDepth = 0.4;
            ConfigSwitches.DefaultGrooveWidth = 0.6;
            // progressions, in place of the three added above
            ConfigSwitches.progressionFilters.Clear();
            // The replacements each carry only Value1 and Value2 and run from Short to Regular: 10
            // to 16, 16.01 to 18, then 18.01 to 26, so each new start sits 0.01 above the previous
            // end. The Clear also removed any filters that existed before this method ran.
            ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Short", Value1 = 10, Value2 = 16, ItemType = "Progression" });
            ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Medium", Value1 = 16.01, Value2 = 18, ItemType = "Progression" });
            ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Regular", Value1 = 18.01, Value2 = 26, ItemType = "Progression" });

            // Version codes without a case here keep the Pelbelio baseline unchanged.
            switch (ConfigSwitches.versionCode)
            {
                // KNE keeps specsSpecials false, the value the baseline already set. It turns on
                // reference auto-numbering with the shorter mask and sets importOrdersFromBackend,
                // which KNE_Internal leaves untouched.
                case "KNE":
                    ConfigSwitches.specsSpecials = false;
                    ConfigSwitches.contactPhone = "052 000 00 00";
                    ConfigSwitches.calcPhone = "052 000 00 00";
                    ConfigSwitches.contactFax = "";
                    // Read as a regular expression, .{0,10} matches zero to ten characters;
                    // KNE_Internal and the ODE preset widen this to fifteen.
                    ConfigSwitches.referenceMask = ".{0,10}";
                    ConfigSwitches.referenceAutoNumber = true;
                    ConfigSwitches.productGroups.Add("Alle");
                    ConfigSwitches.productGroups.Add("Sonnenschutzaktion");
                    ConfigSwitches.productGroups.Add("Pool-Gläser");
                    ConfigSwitches.productGroups.Add("Budget-Line");
                    ConfigSwitches.productGroups.Add("Kinderglasaktion");
                    // materials and materialTypes are appended in pairs. If both lists have the
                    // same length on entry, each material therefore sits at the same index as its
                    // type, for example Plastic beside PlasticPolycarbonateTrivex. An edit should
                    // change both lists together to keep them aligned.
                    ConfigSwitches.materials.Add("Plastic");
                    ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
                    ConfigSwitches.materials.Add("Mineral");
                    ConfigSwitches.materialTypes.Add("Mineral");
                    ConfigSwitches.materials.Add("Stock");
                    ConfigSwitches.materialTypes.Add("Stock");
                    ConfigSwitches.materials.Add("RX");
                    ConfigSwitches.materialTypes.Add("RX");
                    ConfigSwitches.countryCode = "CH";
                    ConfigSwitches.importOrdersFromBackend = true;
                    break;
                // KNE_Internal adds the same groups and materials as KNE but turns off reference
                // auto-numbering, allows a 75-character comment, and sets the multi-customer,
                // customer-database and station switches that KNE leaves alone.
                case "KNE_Internal":
                    ConfigSwitches.contactPhone = "052 000 00 00";
                    ConfigSwitches.calcPhone = "052 000 00 00";
                    ConfigSwitches.contactFax = "";
                    ConfigSwitches.printRemarks = false;
                    ConfigSwitches.referenceMask = ".{0,15}";
                    ConfigSwitches.referenceAutoNumber = false;
                    ConfigSwitches.commentLength = 75;
                    ConfigSwitches.productGroups.Add("Alle");
                    ConfigSwitches.productGroups.Add("Sonnenschutzaktion");
                    ConfigSwitches.productGroups.Add("Pool-Gläser");
                    ConfigSwitches.productGroups.Add("Budget-Line");
                    ConfigSwitches.productGroups.Add("Kinderglasaktion");
                    ConfigSwitches.materials.Add("Plastic");
                    ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
                    ConfigSwitches.materials.Add("Mineral");
                    ConfigSwitches.materialTypes.Add("Mineral");
                    ConfigSwitches.materials.Add("Stock");
                    ConfigSwitches.materialTypes.Add("Stock");
                    ConfigSwitches.materials.Add("RX");
                    ConfigSwitches.materialTypes.Add("RX");
                    ConfigSwitches.countryCode = "CH";
                    ConfigSwitches.sendAllStations = false;
                    ConfigSwitches.defaultIndividualData = true;
                    ConfigSwitches.statusInterval = 0;
                    ConfigSwitches.upgradeOldVersion = false;
                    ConfigSwitches.prefetchLevel = 3;
                    ConfigSwitches.multiCustomer = true;
                    ConfigSwitches.customerDBSource = "DBF";
                    ConfigSwitches.customerSelectionType = "CommentField2";
                    // customerDBSource, customerSelectionType and adsPath are assigned only in
                    // this case; every other Pelbelio code keeps whatever values they held before
                    // the method ran.
                    ConfigSwitches.adsPath = @"\\fileserver1.example\data\ow_kne\opto\eltetro.add";
                    ConfigSwitches.designEntryField = true;
                    break;
            }
        }

        #endregion

        #region init pelbelio internal
        /// <summary>
        /// Sets three switches and nothing else. Unlike the presets it never reads versionCode, so
        /// it behaves the same for every version; its multiCustomer value matches the one
        /// InitConfigOWDigi and KNE_Internal also set.
        /// </summary>
        private static void InitConfigWelvirix_Internal()
        {
            // general
            ConfigSwitches.multiCustomer = true;

            // order entry
            ConfigSwitches.delAdr = true;
            ConfigSwitches.disableSlideBaseCurveRestrictions = true;
        }

        #endregion

        #region init owdigi

        /// <summary>
        /// The OWDigi baseline first sets scalar switches, tracer changes, frame materials, bevels
        /// and entry types. The versionCode switch at the end then calls a per-code method, whose
        /// assignments override anything set here.
        /// </summary>
        private static void InitConfigOWDigi()
        {
            ConfigSwitches.manualImport = false;

            // tracers
            Array.ForEach(new[] { "Briot Accura CX", "Nidek LT-700", "Nidek LT-900", "Nidek LT-910", "Nidek ICE Mini", "Nidek LE-7070 SX", "Nidek LE-9000 SX", "Nidek Lex 1000", "Nidek (Generic)", "Indo/Schöne Combimax", "Indo/Schöne Tracer 3D Teleform", "Indo/Schöne CNC 3DA", "Essilor Kappa (Essilor)", "Essilor Kappa (OMA)", "Essilor Tess (Essilor)", "Essilor Tess (OMA)", "Hoya GT 1000 (Hoya)", "Hoya GT 3000 (Hoya)", "Hoya GT 3000 (OMA)", "Hoya UT 1000 (OMA)", "Briot Scanform", "Essilor Phi", "Topcon FR-20", "Topcon FR-50", "Takubomatic", "Weco Edge 310", "Weco Trace 3", "Weco FT 3D+", "Weco Trace 2", "Huvitz (HUVITZ)", "Huvitz (DCS/OMA)", "Virtual LAN" }, s => ConfigSwitches.addTracers.Add(s));
            Array.ForEach(new[] { "Essilor Kappa", "Essilor Tess", "Hoya GT 1000", "Hoya GT 3000" }, s => ConfigSwitches.removeTracers.Add(s));
            ConfigSwitches.plusCardType = "Disabled";
            ConfigSwitches.insurance = false;
            ConfigSwitches.diameterFromCalculation = true;
            ConfigSwitches.glazing = true;
            ConfigSwitches.specsSpecials = true;
            ConfigSwitches.centeringHorBifo = "Near";
            ConfigSwitches.statusViewType = "Grid";
            ConfigSwitches.WinFitSurfacesPath = false;
            ConfigSwitches.ellipticDiameter = true;
            ConfigSwitches.flatDiameter = true;
            ConfigSwitches.updateService = "OWEDIX";
            ConfigSwitches.balancing = true;
            // This baseline sets defaultIndividualData to true, whereas the Pelbelio baseline ends
            // with it false; the ODE and OWD methods set it to true again.
            ConfigSwitches.defaultIndividualData = true;
            ConfigSwitches.realPD = false;
            ConfigSwitches.orderFormat = "B2bOptic";
            ConfigSwitches.frameManagement = false;
            ConfigSwitches.detailStatus = true;
            ConfigSwitches.DefaultGrooveDepth = 0.6;
            ConfigSwitches.DefaultGrooveWidth = 0.6;
            ConfigSwitches.showPrinterSelectionDialog = true;
            ConfigSwitches.drawBoundingBoxOnCalcPrintout = true;
            ConfigSwitches.showAllStations = false;
            ConfigSwitches.customerDBSource = "MySQL";
            ConfigSwitches.bulkOrder = true;
            ConfigSwitches.rangeFilterSwitch = true;
            ConfigSwitches.exportInternalData = true;
            // N2 is a standard .NET numeric format string: two decimals with group separators, so
            // 1234.5 shows as 1,234.50.
            ConfigSwitches.priceMask = "N2";
            ConfigSwitches.initStatus = "OrderEntry";
            // Three status codes are packed into one string, separated by '#'.
            ConfigSwitches.finishedStates = "FE#LS#VA";
            ConfigSwitches.oneCoat = true;
            ConfigSwitches.downloadStatusData = false;
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.processManuallyWhenCommentFlag = false;

            // frame materials
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement() { Name = "Metal", FrameMaterial = FrameMaterialType.Metal, DefaultBevel = BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement() { Name = "Cell", FrameMaterial = FrameMaterialType.Cell, DefaultBevel = BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement() { Name = "Rimless", FrameMaterial = FrameMaterialType.Rimless, DefaultBevel = BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement() { Name = "Titan", FrameMaterial = FrameMaterialType.Titan, DefaultBevel = BevelType.None });

            // frame bevels
            ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Automatic", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Auto });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Frontparallel", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Front });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Centered", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Relation, BevelPos = 50 });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "1/3:2/3", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Relation, BevelPos = 34 });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Flat", BevelType = BevelType.Flat, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Grooved", BevelType = BevelType.Grooved, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Flat & Polished", BevelType = BevelType.Flat, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = true });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Grooved & Polished", BevelType = BevelType.Grooved, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = true });

            // entry types
            ConfigSwitches.entryTypes.Add(new EntryTypeElement() { TypeName = "EDI", TypeShort = "D" });
            ConfigSwitches.entryTypes.Add(new EntryTypeElement() { TypeName = "Phone", TypeShort = "T" });
            ConfigSwitches.entryTypes.Add(new EntryTypeElement() { TypeName = "Fax", TypeShort = "F" });
            ConfigSwitches.entryTypes.Add(new EntryTypeElement() { TypeName = "Postal", TypeShort = "P" });
            ConfigSwitches.entryTypes.Add(new EntryTypeElement() { TypeName = "Verbal", TypeShort = "M" });

            // ODE and ODE_Beta fall through to the same method, so the beta code gets exactly the
            // ODE preset. A code with no case keeps only the baseline above.
            switch (ConfigSwitches.versionCode)
            {
                case "ODE":
                case "ODE_Beta":
                    InitConfigOWDigi_ODE();
                    break;
                case "OWD":
                    InitConfigOWDigi_OWD();
                    break;
                case "EGM_Digi":
                    InitConfigOWDigi_EGM_Digi();
                    break;
                case "TRO_Digi":
                    InitConfigOWDigi_TRO_Digi();
                    break;
                case "IOR_Digi":
                    InitConfigOWDigi_IOR_Digi();
                    break;
                case "ZSA_Digi":
                    InitConfigOWDigi_ZSA_Digi();
                    break;
            }
        }
        /// <summary>
        /// Runs after the OWDigi baseline for the ODE codes. It cuts productGroups down to one
        /// entry, replaces glazingLabs, and sets the database, endpoint, discount, option,
        /// control-comment and error-mail switches.
        /// </summary>
        private static void InitConfigOWDigi_ODE()
        {
            ConfigSwitches.contactPhone = "01234 / 567890";
            // calcPhone is a single space here, not an empty string.
            ConfigSwitches.calcPhone = " ";
            ConfigSwitches.printRemarks = false;
            ConfigSwitches.contactFax = "0800 0000 0000";
            ConfigSwitches.contactFaxInternational = "+49 (0) 1234 / 567800";
            ConfigSwitches.referenceMask = ".{0,15}";
            ConfigSwitches.referenceAutoNumber = false;
            ConfigSwitches.commentLength = 75;
            // Clear drops every group added earlier, including those from any other preset, so
            // after this method productGroups holds only "All".
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.initStatus = "OrderEntry";
            ConfigSwitches.sendAllStations = false;
            ConfigSwitches.defaultIndividualData = true;
            // The OWD preset assigns the same connectionString and dbServer values, so a change
            // here usually needs checking there too.
            ConfigSwitches.connectionString = "M9M/Wv11R0v7DOKQZJcNSKdKebJ3o0QVibLwGvxtgTmyaBVExTh5bge/0U2TuHmTT+GX0ZOxAWFbI9r9RjGU2YiQSAFYfv4bVEIlcQd2/KaL0rsvvMzw/Lvpxww/rlITBBM9omuIvF8FqMKHDjz1buo0ugRgATsn1zsQ6lKyiRo=";
            // The live and archive strings differ only in the database name; they share the
            // provider, server, user and a command timeout of 120 seconds.
            ConfigSwitches.connectionStringLive = "XpoProvider=MySql;server=172.16.184.40;user id=sa; password=<password>; database=ellalor;persist security info=true;default command timeout=120";
            ConfigSwitches.connectionStringArchive = "XpoProvider=MySql;server=172.16.184.40;user id=sa; password=<password>; database=owarchive;persist security info=true;default command timeout=120";
            ConfigSwitches.dbServer = "7Vr1ujLNJ/DBO9feThoR9Q==";
            ConfigSwitches.statusInterval = 0;
            ConfigSwitches.upgradeOldVersion = false;
            ConfigSwitches.prefetchLevel = 3;
            ConfigSwitches.glazingNumber = true;
            // Same paired appends as the other presets, starting with an AllMaterials entry in
            // both lists; Phototropic is paired with PhototropicOptional.
            ConfigSwitches.materials.Add("AllMaterials");
            ConfigSwitches.materialTypes.Add("AllMaterials");
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materials.Add("Phototropic");
            ConfigSwitches.materialTypes.Add("PhototropicOptional");
            ConfigSwitches.langCode = "de-DE";
            ConfigSwitches.manualImportBackend = true;
            ConfigSwitches.loadIndividualDataSet = true;
            ConfigSwitches.maximumPrecision = true;
            ConfigSwitches.askSendOrders = false;
            // There are two data endpoints and two state endpoints. Within each pair only the host
            // differs, and the data and state endpoints use different ports.
            ConfigSwitches.owDataConnection1 = "http://172.16.185.21:2799/OWData";
            ConfigSwitches.owDataConnection2 = "http://172.16.185.22:2799/OWData";
            ConfigSwitches.owStateConnection1 = "http://172.16.185.21:7000/OWState";
            ConfigSwitches.owStateConnection2 = "http://172.16.185.22:7000/OWState";
            ConfigSwitches.reorganizeDatabase = false;
            ConfigSwitches.price = true;
            ConfigSwitches.deliveryAddressSelectable = true;
            ConfigSwitches.vouchersSelectable = true;
            // Bounds are kept as strings, 1 to 100. D3 is a standard .NET format that pads whole
            // numbers to three digits, so 7 shows as 007.
            ConfigSwitches.discountType = "Selectable";
            ConfigSwitches.discountMask = "D3";
            ConfigSwitches.discountMin = "1";
            ConfigSwitches.discountMax = "100";
            ConfigSwitches.adsPath = @"\\fileserver2.example\data\ow\opto\eltetro.add";
            ConfigSwitches.adsServerType = "remote";
            ConfigSwitches.thicknessDataForAllLensesPossible = true;
            ConfigSwitches.correctHeight = false;
            // Seven options are appended after any already present from earlier presets.
            ConfigSwitches.options.Add(new OptionElement("UV 400", "UV"));
            ConfigSwitches.options.Add(new OptionElement("Guarantee", "GVL"));
            ConfigSwitches.options.Add(new OptionElement("Rental_fee", "FLG"));
            ConfigSwitches.options.Add(new OptionElement("Mattieren K", "MTK"));
            ConfigSwitches.options.Add(new OptionElement("Mattieren M", "MTM"));
            ConfigSwitches.options.Add(new OptionElement("Mattieren MST K", "MMK"));
            ConfigSwitches.options.Add(new OptionElement("Mattieren MST M", "MMM"));
            // Only the first control comment sets NeedsAdditionalString and WriteClaimNoteString.
            // The #4884 entry sets nothing but CommentText, so CompleteField keeps its default
            // there, while the other four set it to true.
            ConfigSwitches.controlComments.Add(new ControlCommentElement() { Name = "#4883", CommentText = "EIGENBEDARF   ^^^^^^^^^^^", CompleteField = true, NeedsAdditionalString = true, WriteClaimNoteString = "VK VEBBERBER" });
            ConfigSwitches.controlComments.Add(new ControlCommentElement() { Name = "#4884", CommentText = "MUSTER..." });
            ConfigSwitches.controlComments.Add(new ControlCommentElement() { Name = "#1516", CommentText = "ORDCTL:001 SONDERKONTR.", CompleteField = true });
            ConfigSwitches.controlComments.Add(new ControlCommentElement() { Name = "#4886", CommentText = "ORDCTL:002 MUSTER ZURÜCK", CompleteField = true });
            ConfigSwitches.controlComments.Add(new ControlCommentElement() { Name = "#4885", CommentText = "RBTCTL:001 SOPREIS NETTO", CompleteField = true });
            ConfigSwitches.controlComments.Add(new ControlCommentElement() { Name = "#2373", CommentText = "ACTCTL:001 GLAZING KSTLS", CompleteField = true });
            ConfigSwitches.errorMailServer = "172.16.185.23";
            ConfigSwitches.errorMailSender = "digi@mail.example";
            // Two recipients share this one string, separated by a space.
            ConfigSwitches.errorMailAddress = "support1@mail.example support2@mail.example";

            // glazing labs
            ConfigSwitches.glazingLabs = new List<GlazingLabElement>();
            ConfigSwitches.glazingLabs.Add(new GlazingLabElement() { Name = "Edginglab OIT", Number = 220710, DefaultSelected = false });
            ConfigSwitches.glazingLabs.Add(new GlazingLabElement() { Name = "Glazinglab OSE", Number = 12152 });
            ConfigSwitches.glazingLabs.Add(new GlazingLabElement() { Name = "Glazinglab OSE Edging OV", Number = 12153 });
            // Two order types in one string, separated by a semicolon, where the Pelbelio preset
            // uses a single type.
            ConfigSwitches.glazingLabOrderTypes = "Edging;Glazing";

            ConfigSwitches.productionData = true;
            ConfigSwitches.measurementData = true;
            ConfigSwitches.custLettersPath = @"o:\Office\VERTRIEB\AutoOffice";
        }

        /// <summary>
        /// Runs after the OWDigi baseline and repeats a subset of the ODE preset: product groups,
        /// materials, language, endpoints, connectionString and dbServer. It sets no options,
        /// control comments, glazing labs or mail settings, and connectionStringLive is not
        /// assigned, so those keep their earlier values. connectionStringArchive and updateService
        /// get empty strings, and the latter replaces the value the baseline gave it.
        /// </summary>
        private static void InitConfigOWDigi_OWD()
        {
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.initStatus = "OrderEntry";
            ConfigSwitches.sendAllStations = false;
            ConfigSwitches.defaultIndividualData = true;
            ConfigSwitches.connectionString = "M9M/Wv11R0v7DOKQZJcNSKdKebJ3o0QVibLwGvxtgTmyaBVExTh5bge/0U2TuHmTT+GX0ZOxAWFbI9r9RjGU2YiQSAFYfv4bVEIlcQd2/KaL0rsvvMzw/Lvpxww/rlITBBM9omuIvF8FqMKHDjz1buo0ugRgATsn1zsQ6lKyiRo=";
            ConfigSwitches.connectionStringArchive = string.Empty;
            ConfigSwitches.dbServer = "7Vr1ujLNJ/DBO9feThoR9Q==";
            ConfigSwitches.prefetchLevel = 3;
            ConfigSwitches.materials.Add("AllMaterials");
            ConfigSwitches.materialTypes.Add("AllMaterials");
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materials.Add("Phototropic");
            ConfigSwitches.materialTypes.Add("PhototropicOptional");
            ConfigSwitches.langCode = "de-DE";
            ConfigSwitches.manualImportBackend = true;
            ConfigSwitches.maximumPrecision = true;
            ConfigSwitches.askSendOrders = false;
            ConfigSwitches.owDataConnection1 = "http://172.16.185.21:2799/OWData";
            ConfigSwitches.owDataConnection2 = "http://172.16.185.22:2799/OWData";
            ConfigSwitches.owStateConnection1 = "http://172.16.185.21:7000/OWState";
            ConfigSwitches.owStateConnection2 = "http://172.16.185.22:7000/OWState";
            ConfigSwitches.reorganizeDatabase = false;
            ConfigSwitches.updateService = string.Empty;
        }
        #endregion
    }

}
