/*
 * Fills the static ConfigSwitches settings with one client preset per method. Each method assigns
 * scalar switches (flags, locale and country codes, service endpoints, order paths, input masks)
 * and appends entries to shared lists (product groups, materials, tracers, options, frame data).
 * Nothing is returned: the result is the state left in ConfigSwitches. A later assignment
 * therefore overwrites an earlier one, and list entries build up across calls unless a method
 * clears the list first. Several methods branch on ConfigSwitches.versionCode, which must already
 * hold the intended code when they run. Some presets are built by calling another preset and then
 * overriding a few switches.
 */
using ElteTro.OrderController;
using ElteTro.OrderEntry.Config;
using System.Collections.Generic;


namespace ClientConfigurationChooser
{
    public partial class ConfigChooser
    {
        /// <summary>
        /// Clears productGroups before filling it, so that list ends up with exactly the seven
        /// names below in this order. materials, materialTypes, lensGroups and options are only
        /// appended to, so anything they held before this call stays in front of the new entries,
        /// and a second call would add them again.
        /// </summary>
        private static void InitConfigOWDigi_EGM_Digi()
        {

            ConfigSwitches.specsSpecials = false;

            ConfigSwitches.initStatus = "OrderEntry";

            ConfigSwitches.sendAllStations = false;
            ConfigSwitches.defaultIndividualData = true;

            #region A.2.1.1 GENERAL PLAUSIBIITY-CHECKS

            ConfigSwitches.prefetchLevel = 3;

            ConfigSwitches.langCode = "en";
            ConfigSwitches.countryCode = "AE";

            ConfigSwitches.manualImportBackend = true;
            ConfigSwitches.maximumPrecision = true;
            #endregion

            ConfigSwitches.askSendOrders = false;
            // The data and state endpoints point at the same host on two different ports, so
            // moving that host means editing both lines.
            ConfigSwitches.owDataConnection1 = "http://192.168.16.4:2798/OWData";
            ConfigSwitches.owStateConnection1 = "http://192.168.16.4:7000/OWState";

            ConfigSwitches.reorganizeDatabase = false;

            // The calculation and send endpoints sit on hosts separate from each other and from
            // the data host, so each of the four endpoints can be changed on its own.
            ConfigSwitches.owedixCalc = "http://192.168.16.5:8731/OWCalc/Edix/";
            ConfigSwitches.owedixSend = "http://192.168.16.2/OWEdix/OWEdixService.asmx";


            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.productGroups.Add("Sagam");
            ConfigSwitches.productGroups.Add("Bar Vision");
            ConfigSwitches.productGroups.Add("Hoya");
            ConfigSwitches.productGroups.Add("Hoya Abroad");
            ConfigSwitches.productGroups.Add("Rodenstock");
            ConfigSwitches.productGroups.Add("Rodenstock Abroad");

            // materials and materialTypes are always added as a pair. This keeps the two lists the
            // same length and in matching order, provided they matched before this call; adding to
            // only one of them would shift every later pair out of step.
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("Plastic");

            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");

            ConfigSwitches.materials.Add("Stock");
            ConfigSwitches.materialTypes.Add("Stock");

            ConfigSwitches.lensGroups.Add("Singlevision");
            ConfigSwitches.lensGroups.Add("Progressive");
            ConfigSwitches.lensGroups.Add("Bifocal");
            ConfigSwitches.lensGroups.Add("Office");

            ConfigSwitches.options.Add(new OptionElement("Lens sample", "LS", "Production", "_OWLENSSAMPLE"));
            ConfigSwitches.options.Add(new OptionElement("Given frame", "GF", "Production", "_OWGIVENFRAME"));

            // orderPath is assigned together with orderPathOverwrite = true, here and in each Digi
            // preset below.
            ConfigSwitches.orderPathOverwrite = true;
            ConfigSwitches.orderPath = @"w:\ow_egm\exch\xml\order\";
            ConfigSwitches.orderToFile = true;
            ConfigSwitches.exportLensDescription = true;
            ConfigSwitches.generateSpecialCodes = true;
            ConfigSwitches.remoteDrilling = true;
            ConfigSwitches.oneCoat = false;


          
            // If discountMask and priceMask are used as .NET numeric format strings, "d" prints a
            // whole number (15 gives "15") and "f2" prints two decimals (12.5 gives "12.50"). The
            // min and max bounds are held as strings, not numbers.
            ConfigSwitches.discountType = "Selectable";
            ConfigSwitches.discountMask = "d";
            ConfigSwitches.discountMin = "1";
            ConfigSwitches.discountMax = "100";

            ConfigSwitches.priceMax = "10000";
            ConfigSwitches.priceMask = "f2";
            ConfigSwitches.export = true;
        }


        #region Digi

        /// <summary>
        /// Appends to materials, productGroups, frameBrands and options without clearing any of
        /// them. The resulting lists therefore depend on what earlier code left in them, and
        /// calling this twice would add every entry a second time.
        /// </summary>
        private static void InitConfigOWDigi_TRO_Digi()
        {
            ConfigSwitches.countryCode = "ID";
            ConfigSwitches.remoteDrilling = true;
            ConfigSwitches.specsSpecials = false;
            ConfigSwitches.balancing = false;
            ConfigSwitches.oneCoat = false;
            ConfigSwitches.offlineProducts = true;
            ConfigSwitches.plusCardType = "CommentField2";
            ConfigSwitches.showAllStations = true;

            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("Plastic");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materials.Add("Stock");
            ConfigSwitches.materialTypes.Add("Stock");

            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.productGroups.Add("Leinz");
            ConfigSwitches.productGroups.Add("Rodenstock");
            ConfigSwitches.productGroups.Add("Rodenstock FF");


            // Each brand gets three strings. The first two entries use a numeric code as the first
            // argument, while the third uses a word.
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("01", "Rodenstock", "R"));
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("27", "Porsche Design", "P"));
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("ForeignBrand", "Fremdmarke", "S"));

            // Only this option uses the six-argument form with two extra true flags. The other
            // three pass string.Empty as their second argument instead of a short code.
            ConfigSwitches.options.Add(new OptionElement("Thinning prism", "THNPRS", "Production", "PTOK", true, true));
            ConfigSwitches.options.Add(new OptionElement("Thin as possible", string.Empty, "Production", "_OWTHINASPOSSIBLE"));
            ConfigSwitches.options.Add(new OptionElement("VIP", string.Empty, "Production", "_OWVIPORDER"));
            ConfigSwitches.options.Add(new OptionElement("Balance weight", string.Empty, "Production", "_OWBALANCEWEIGHT"));


            ConfigSwitches.owedixCalc = "http://192.168.10.11:8731/OWCalc/Edix/";
            ConfigSwitches.owedixSend = "http://192.168.10.200/OWEdix/OWEdixService.asmx";

            ConfigSwitches.owDataConnection1 = "http://192.168.10.10:2798/OWData";
            ConfigSwitches.owStateConnection1 = "http://192.168.10.10:7000/OWState";

            ConfigSwitches.orderPathOverwrite = true;
            ConfigSwitches.orderPath = @"w:\ow_tro\exch\xml_internal\input\";
        }

        /// <summary>
        /// Unlike the other Digi presets, this one sets discount and price bounds and turns price
        /// on. Like TRO, it appends to productGroups without clearing the list first.
        /// </summary>
        private static void InitConfigOWDigi_IOR_Digi()
        {
            ConfigSwitches.countryCode = "EN";
            ConfigSwitches.remoteDrilling = true;
            ConfigSwitches.specsSpecials = false;
            ConfigSwitches.balancing = false;
            ConfigSwitches.oneCoat = false;

            ConfigSwitches.discountType = "Selectable";
            // As .NET format strings, "D2" pads an integer to at least two digits (5 gives "05"),
            // and "N2" prints two decimals with group separators (1234.5 gives "1,234.50" under an
            // English culture).
            ConfigSwitches.discountMask = "D2";
            ConfigSwitches.discountMin = "1";
            ConfigSwitches.discountMax = "99";

            ConfigSwitches.priceMask = "N2";
            ConfigSwitches.priceMin = "0";
            ConfigSwitches.priceMax = "200";

            ConfigSwitches.price = true;
            ConfigSwitches.showAllStations = true;

            ConfigSwitches.orderPathOverwrite = true;
            ConfigSwitches.orderPath = @"w:\ow_share\orders\input\";

            ConfigSwitches.owedixCalc = "http://calc.example/OWEdix2/OWEdixService.asmx";
            ConfigSwitches.owedixSend = "http://192.168.62.203/OWEdix/OWEdixService.asmx";
            ConfigSwitches.owDataConnection1 = "http://192.168.62.203:2798/OWData";
            ConfigSwitches.owStateConnection1 = "http://192.168.62.203:7000/OWState";

            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.productGroups.Add("Rodenstock");
            ConfigSwitches.productGroups.Add("Garrimex");
            ConfigSwitches.productGroups.Add("Avantaj");

            // Six field names held in one semicolon-separated string. A field is added or removed
            // by editing this string, with no separator after the last name.
            ConfigSwitches.customerSelectionFieldList = "CustNr;KDNAM1;KDORT;KDNAM2;KDPOFA;KDLKZ";
        }

        /// <summary>
        /// Sets only scalar switches and touches no list, so every list keeps whatever it held when
        /// this runs. Unlike the other Digi presets, it leaves specsSpecials unchanged.
        /// </summary>
        private static void InitConfigOWDigi_ZSA_Digi()
        {
            ConfigSwitches.countryCode = "EN";
            ConfigSwitches.remoteDrilling = true;
            ConfigSwitches.balancing = false;
            ConfigSwitches.oneCoat = false;
            ConfigSwitches.showAllStations = true;

            ConfigSwitches.orderPathOverwrite = true;
            ConfigSwitches.orderPath = @"w:\ow_zsa\exch\xml\order\";

            ConfigSwitches.owedixCalc = "http://192.168.20.12/OWEdix/OWEdixService.asmx";
            ConfigSwitches.owedixSend = "http://192.168.20.79/OWEdix/OWEdixService.asmx";
            // Data and state share one host here too, but on a port pair different from the other
            // Digi presets.
            ConfigSwitches.owDataConnection1 = "http://192.168.20.11:2449/OWData";
            ConfigSwitches.owStateConnection1 = "http://192.168.20.11:2448/OWState";
        }

        #endregion

        #region IGA


        /// <summary>
        /// Chooses between the two IGA presets by exact, case-sensitive comparison of versionCode.
        /// "IGA" runs InitConfigIGA and "IGA_Internal" runs InitConfigIGA_Internal; any other
        /// value, null included, changes nothing.
        /// </summary>
        private static void InitConfigIGAOnline()
        {
            if (ConfigSwitches.versionCode == "IGA")
                InitConfigIGA();
            else if (ConfigSwitches.versionCode == "IGA_Internal")
                InitConfigIGA_Internal();
        }

        /// <summary>
        /// Nothing is cleared first, so removeTracers, addTracers, frameMaterials, frameBevels,
        /// materials and productGroups grow by these entries on every call. This method sets
        /// neither multiCustomer nor delAdr; InitConfigIGA_Internal assigns both after calling it.
        /// </summary>
        private static void InitConfigIGA()
        {
            ConfigSwitches.manualImport = false;
            #region A.2.1.5 MEASUREMENT

            // Several of the additions below name the same devices with a bracketed suffix or a
            // model number. They are therefore different strings from the bare names removed here.
            ConfigSwitches.removeTracers.AddRange(new string[] { "Topcon", "Briot Scanform", "Essilor Kappa", "Essilor Tess", "Hoya GT 1000", "Hoya GT 3000" });

            // This list is not identical to the one in InitConfigWinWorld: it holds four entries
            // that the other list lacks, so an edit to one list is not carried over to the other.
            // The comma after the last element is legal in a C# array initializer.
            ConfigSwitches.addTracers.AddRange(
                new string[] { 
                    "Briot Scanform NET 2", 
                    "Briot Scanform NET 3",
                    "Briot Alta XS",
                    "Briot Accura CX",
                    "Briot Emotion",
                    "Nidek LT-700",
                    "Nidek LT-900",
                    "Nidek LT-910",
                    "Nidek LT-980",
                    "Nidek LT-910 (VCAB)",
                    "Nidek LT-980 (VCAB)",
                    "Nidek LT-1200 (OMA)",
                    "Nidek ICE Mini",
                    "Nidek LE-7070 SX",
                    "Nidek LE-9000 SX",
                    "Nidek Lex 1000",
                    "Nidek (Generic)",
                    "Indo/Schöne Combimax", 
                    "Indo/Schöne Tracer 3D Teleform", 
                    "Indo/Schöne CNC 3DA", 
                    "Essilor Kappa (Essilor)", 
                    "Essilor Kappa (OMA)", 
                    "Essilor Mr. Blue (OMA)",
                    "Essilor Mr. Orange (OMA)",
                    "Essilor Mr. Blue (FILE)",
                    "Essilor Mr. Orange (FILE)",
                    "Essilor Tess (Essilor)",
                    "Essilor Tess (OMA)", 
                    "Essilor Tess LAN (OMA)", 
                    "Hoya GT 1000 (Hoya)",
                    "Hoya GT 3000 (Hoya)",
                    "Hoya GT 3000 (OMA)",
                    "Hoya GT 5000 USB (HOYA3)",
                    "Hoya GT 5000 USB (OMA)",
                    "Hoya GT 5000 (HOYA3)", 
                    "Hoya GT 5000 (OMA)",
                    "Hoya UT 1000 (OMA)",
                    "Essilor Phi",
                    "Topcon FR-20", 
                    "Topcon FR-50", 
                    "Takubomatic", 
                    "Visslo ST-88", 
                    "Weco Edge 310",
                    "Weco Trace 3",
                    "Weco FT 3D+",
                    "Weco Trace 2",
                    "Huvitz (HUVITZ)",
                    "Huvitz (DCS/OMA)",
                });

            #endregion

            // The matching language code is assigned at the very end of this method.
            ConfigSwitches.countryCode = "DE";

            ConfigSwitches.plusCardType = "Disabled";


            #region A.2.1.3 GENERAL INPUT

            ConfigSwitches.insurance = false;

            #endregion

            #region A.2.1.4 INDIVIDUAL DATA

            ConfigSwitches.diameterFromCalculation = true;
            ConfigSwitches.glazing = true;

            #endregion

            ConfigSwitches.specsSpecials = false;



            ConfigSwitches.centeringHorBifo = "Near";
            ConfigSwitches.statusViewType = "Grid";
            ConfigSwitches.WinFitSurfacesPath = false;
            ConfigSwitches.nylorFramesEditable = false;
            ConfigSwitches.ellipticDiameter = true;
            ConfigSwitches.flatDiameter = false;
            ConfigSwitches.updateService = "OWEDIX";

            ConfigSwitches.balancing = true;
            ConfigSwitches.defaultIndividualData = true;

            #region A.2.1.1 GENERAL PLAUSIBIITY-CHECKS

            ConfigSwitches.maximumPrecision = true;
            ConfigSwitches.realPD = false;
            #endregion

            ConfigSwitches.orderFormat = "B2bOptic";
            ConfigSwitches.frameManagement = false;

            ConfigSwitches.detailStatus = true;
            // Groove depth and width both default to 0.6 here. InitConfigWinWorld keeps the width
            // at 0.6 but uses a depth of 0.4.
            ConfigSwitches.DefaultGrooveDepth = 0.6;
            ConfigSwitches.DefaultGrooveWidth = 0.6;

            ConfigSwitches.showPrinterSelectionDialog = true;
            ConfigSwitches.drawBoundingBoxOnCalcPrintout = true;

            ConfigSwitches.exportInternalData = true;

            #region A.2.1.4 INDIVIDUAL DATA

            // Every frame material gets BevelType.None as its default bevel, so none of them
            // preselects one of the bevels added below.
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement { Name = "Metal", FrameMaterial = ElteTro.OrderController.FrameMaterialType.Metal, DefaultBevel = ElteTro.OrderController.BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement { Name = "Cell", FrameMaterial = ElteTro.OrderController.FrameMaterialType.Cell, DefaultBevel = ElteTro.OrderController.BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement { Name = "Rimless", FrameMaterial = ElteTro.OrderController.FrameMaterialType.Rimless, DefaultBevel = ElteTro.OrderController.BevelType.None });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement { Name = "Titan", FrameMaterial = ElteTro.OrderController.FrameMaterialType.Titan, DefaultBevel = ElteTro.OrderController.BevelType.None });

            // All eight bevels allow every frame kind (Metal, Plastic, Rimless and Titan are all
            // true); they differ in BevelType, Polished and the position reference. Only the two
            // Relation entries set BevelPos. Automatic and Frontparallel set a reference type but
            // no position, and the Flat and Grooved entries set neither.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Automatic", BevelType = ElteTro.OrderController.BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = ElteTro.OrderController.BevelPosRefType.Auto });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Frontparallel", BevelType = ElteTro.OrderController.BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = ElteTro.OrderController.BevelPosRefType.Front });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Centered", BevelType = ElteTro.OrderController.BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = ElteTro.OrderController.BevelPosRefType.Relation, BevelPos = 50 });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "1/3:2/3", BevelType = ElteTro.OrderController.BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = ElteTro.OrderController.BevelPosRefType.Relation, BevelPos = 34 });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Flat", BevelType = ElteTro.OrderController.BevelType.Flat, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Grooved", BevelType = ElteTro.OrderController.BevelType.Grooved, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false });
            // The two polished entries repeat Flat and Grooved with only Polished switched to
            // true.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Flat & Polished", BevelType = ElteTro.OrderController.BevelType.Flat, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = true });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement { Name = "Grooved & Polished", BevelType = ElteTro.OrderController.BevelType.Grooved, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = true });

            #endregion

            #region A.2.1.2 ORDER SPECIFIC INPUT

            ConfigSwitches.contactPhone = "01234/567890";
            ConfigSwitches.calcPhone = "01234/567890";
            ConfigSwitches.contactFax = "";

            ConfigSwitches.contactFaxInternational = "";

            // Written in regular-expression syntax, ".{0,10}" accepts any text of up to 10
            // characters. For example, a 6-character reference such as "AB-123" matches, but an
            // 11-character one does not.
            ConfigSwitches.referenceMask = ".{0,10}";
            ConfigSwitches.referenceAutoNumber = true;



            #region A.3 LENS MATERIAL SURFACE / LENS MATERIAL

            // Here materialTypes receives "PlasticPolycarbonateTrivex" against the plain "Plastic"
            // in materials. The two lists hold different strings at this position while staying
            // aligned in length and order.
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");

            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");

            #endregion




            // Unlike most presets in this file, the IGA groups include no "All" entry, and the
            // list is not cleared before these four are added.
            ConfigSwitches.productGroups.Add("Klassisch");
            ConfigSwitches.productGroups.Add("Curved");
            ConfigSwitches.productGroups.Add("Relax");
            ConfigSwitches.productGroups.Add("Freiform");

            #endregion

            // Assigned last, after all lists are filled.
            ConfigSwitches.langCode = "de-DE";

        }

        /// <summary>
        /// Runs the full IGA preset first, including all of its list additions, and then turns on
        /// multiCustomer and delAdr. Because these two assignments come after the call, they take
        /// effect whatever the base preset does.
        /// </summary>
        private static void InitConfigIGA_Internal()
        {
            InitConfigIGA();
            ConfigSwitches.multiCustomer = true;


            ConfigSwitches.delAdr = true;
        }
        #endregion

        #region WinWorld
        /// <summary>
        /// Applies settings shared by every WinWorld version code, then a switch on versionCode
        /// layers per-code settings on top. Only "KNE" and "KNE_Internal" have cases and there is
        /// no default, so any other code, null included, gets only the shared part. As in
        /// InitConfigIGA, no list is cleared before entries are appended.
        /// </summary>
        private static void InitConfigWinWorld()
        {
            #region A.2.1.5 MEASUREMENT
            // The same six removals as in InitConfigIGA. The added list below has four fewer
            // entries than the IGA one.
            ConfigSwitches.removeTracers.AddRange(new string[] { "Topcon", "Briot Scanform", "Essilor Kappa", "Essilor Tess", "Hoya GT 1000", "Hoya GT 3000" });
            ConfigSwitches.addTracers.AddRange(
                new string[] { 
                    "Briot Scanform NET 2", 
                    "Briot Scanform NET 3",
                    "Briot Alta XS",
                    "Briot Accura CX",
                    "Nidek LT-700",
                    "Nidek LT-900",
                    "Nidek LT-910",
                    "Nidek LT-980",
                    "Nidek LT-910 (VCAB)",
                    "Nidek LT-980 (VCAB)",
                    "Nidek LT-1200 (OMA)",
                    "Nidek ICE Mini",
                    "Nidek LE-7070 SX",
                    "Nidek LE-9000 SX",
                    "Nidek Lex 1000",
                    "Nidek (Generic)",
                    "Indo/Schöne Combimax", 
                    "Indo/Schöne Tracer 3D Teleform", 
                    "Indo/Schöne CNC 3DA", 
                    "Essilor Kappa (Essilor)", 
                    "Essilor Kappa (OMA)", 
                    "Essilor Mr. Blue (OMA)",
                    "Essilor Mr. Orange (OMA)",
                    "Essilor Tess (Essilor)",
                    "Essilor Tess (OMA)", 
                    "Essilor Tess LAN (OMA)", 
                    "Hoya GT 1000 (Hoya)",
                    "Hoya GT 3000 (Hoya)",
                    "Hoya GT 3000 (OMA)",
                    "Hoya GT 5000 USB (HOYA3)",
                    "Hoya GT 5000 USB (OMA)",
                    "Hoya GT 5000 (HOYA3)", 
                    "Hoya GT 5000 (OMA)",
                    "Hoya UT 1000 (OMA)",
                    "Essilor Phi",
                    "Topcon FR-20", 
                    "Topcon FR-50", 
                    "Takubomatic", 
                    "Weco Edge 310",
                    "Weco Trace 3",
                    "Weco FT 3D+",
                    "Weco Trace 2",
                    "Huvitz (HUVITZ)",
                    "Huvitz (DCS/OMA)",
                });

            // Five interfaces are appended. InitConfigEyeline appends "Eyewin" to this same list.
            ConfigSwitches.addInterfaces.Add("Eyewin");
            ConfigSwitches.addInterfaces.Add("WinIpro");
            ConfigSwitches.addInterfaces.Add("WinIpro Order");
            ConfigSwitches.addInterfaces.Add("HoyaXML");
            ConfigSwitches.addInterfaces.Add("EuroNet");
            #endregion

            ConfigSwitches.plusCardType = "Disabled";


            #region A.2.1.3 GENERAL INPUT

            ConfigSwitches.insurance = false;

            #endregion

            #region A.2.1.4 INDIVIDUAL DATA

            ConfigSwitches.diameterFromCalculation = true;
            ConfigSwitches.glazing = true;

            #endregion

            ConfigSwitches.specsSpecials = false;

            // Both horizontal centering switches are set to "Near" here, whereas InitConfigIGA
            // sets only the bifocal one.
            ConfigSwitches.centeringHorBifo = "Near";
            ConfigSwitches.centeringHorDegressive = "Near";
            ConfigSwitches.statusViewType = "Grid";
            ConfigSwitches.WinFitSurfacesPath = false;
            
            ConfigSwitches.ellipticDiameter = true;
            // flatDiameter is true here but false in InitConfigIGA, while ellipticDiameter is true
            // in both.
            ConfigSwitches.flatDiameter = true;
            ConfigSwitches.updateService = "OWEDIX";

            ConfigSwitches.balancing = true;
            // Shared default for all WinWorld codes. The KNE_Internal case later sets it back to
            // true, and since the switch runs after this line, that value wins for that code.
            ConfigSwitches.defaultIndividualData = false;

            #region A.2.1.1 GENERAL PLAUSIBIITY-CHECKS

            ConfigSwitches.realPD = false;
            #endregion

            ConfigSwitches.orderFormat = "B2bOptic";
            ConfigSwitches.frameManagement = false;
            ConfigSwitches.initialForm = "Lens";

            ConfigSwitches.detailStatus = true;
            ConfigSwitches.sphericSinglevisionCenteredBlocking = true;

            #region A.2 LENS DATA - ORDER ENTRY

            #region A.2.3 LENS LAYERS

            // Two-argument OptionElement form: only a display name and a short code, with no
            // station or extra flags as in the Digi presets.
            ConfigSwitches.options.Add(new OptionElement("Sport-Lenti", "K06"));
            ConfigSwitches.options.Add(new OptionElement("SO-AKT Sport-Lenti", "K04"));

            #endregion



            #region A.2.7 INDIVIDUAL DATA

            // The same string is passed for both constructor arguments.
            ConfigSwitches.individual.Add(new IndividualElement("Hoya", "Hoya"));

            #endregion



            #region A.2.8 VALUES ON SCREEN

            ConfigSwitches.insetUnit = "Millimeter";

            #endregion

            #region A.2.9 DELIVERY DATE

            ConfigSwitches.entryDeliveryDate = true;
            ConfigSwitches.showDeliveryDate = true;

            #endregion

            #region A.2.10 STATIONS

            ConfigSwitches.cto = false;
            ConfigSwitches.tintFilter = true;

            #endregion

            #endregion

            ConfigSwitches.referenceConversion = "FirstToUpper";

            ConfigSwitches.manualImport = false;




            ConfigSwitches.emptyBaseCurve = true;

            #region A.2.1.1 GENERAL PLAUSIBIITY-CHECKS

            ConfigSwitches.printStatusList = true;

            ConfigSwitches.nylorFramesEditable = true;

            #endregion

            #region A.2.5 VALIDATIONS

            // Price import is enabled together with price = true, so both are on for every
            // WinWorld code.
            ConfigSwitches.manualPriceImport = true;
            ConfigSwitches.price = true;
            ConfigSwitches.warnOnDifferentEdgeThicknesses = true;
            ConfigSwitches.useThicknessFromCalculation = true;

            #endregion

            #region A.2.6 ADDITIONAL PRINTS

            ConfigSwitches.exportInternalData = true;

            #endregion


            ConfigSwitches.DefaultGrooveDepth = 0.4;
            ConfigSwitches.DefaultGrooveWidth = 0.6;

            #region A.2.2 FRONT SURFACE OPTIONS

            // The filters cover 10–16, 16.01–18 and 18.01–26. Each lower bound starts 0.01 above
            // the previous upper bound, so a boundary value such as 16 belongs to one filter only.
            ConfigSwitches.progressionFilters.Add(new FilterEntry { Name = "Short", Value1 = 10, Value2 = 16, ItemType = "Progression" });
            ConfigSwitches.progressionFilters.Add(new FilterEntry { Name = "Medium", Value1 = 16.01, Value2 = 18, ItemType = "Progression" });
            ConfigSwitches.progressionFilters.Add(new FilterEntry { Name = "Regular", Value1 = 18.01, Value2 = 26, ItemType = "Progression" });

            #endregion

            // Assigns a new list instead of adding to the existing one. Any earlier codes are
            // dropped, and repeated calls leave exactly these seven codes with no duplicates.
            ConfigSwitches.validateOnlyBeforeSendLenscodes = new List<string>{"MBC", "MBD", "MBE", "MBF", "MBG", "MBH", "MBI"};

            // Cases match by exact, case-sensitive string comparison. A code such as "kne" falls
            // through with no per-code settings.
            switch (ConfigSwitches.versionCode)
            {
                // productGroups gets no Clear here, so these six groups follow whatever groups
                // were already present. The case adds four material pairs, compared with the two
                // added by InitConfigIGA.
                case "KNE":
                    {


                        ConfigSwitches.specsSpecials = false;

                        ConfigSwitches.contactPhone = "012 345 67 89";
                        ConfigSwitches.calcPhone = "012 345 67 89";
                        ConfigSwitches.contactFax = "";

                        ConfigSwitches.referenceMask = ".{0,10}";
                        ConfigSwitches.referenceAutoNumber = true;

                        ConfigSwitches.productGroups.Add("Alle");
                        ConfigSwitches.productGroups.Add("Sonnenschutzaktion");
                        ConfigSwitches.productGroups.Add("Pool-Gläser");
                        ConfigSwitches.productGroups.Add("Budget-Line");
                        ConfigSwitches.productGroups.Add("Kinderglasaktion");
                        ConfigSwitches.productGroups.Add("Sport&Design");


                        #region A.3 LENS MATERIAL SURFACE / LENS MATERIAL

                        // The first pair again maps "Plastic" to "PlasticPolycarbonateTrivex".
                        // "Stock" and "RX" map to themselves.
                        ConfigSwitches.materials.Add("Plastic");
                        ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");

                        ConfigSwitches.materials.Add("Mineral");
                        ConfigSwitches.materialTypes.Add("Mineral");
                        
                        ConfigSwitches.materials.Add("Stock");
                        ConfigSwitches.materialTypes.Add("Stock");

                        ConfigSwitches.materials.Add("RX");
                        ConfigSwitches.materialTypes.Add("RX");

                        #endregion


                        ConfigSwitches.countryCode = "CH";


                        // Only the KNE case turns this on. KNE_Internal never assigns it and keeps
                        // whatever value it held before.
                        ConfigSwitches.importOrdersFromBackend = true;

                        break;
                    }

                // Compared with KNE, this case allows longer references without auto-numbering and
                // sets a comment length. It also enables multiple customers read from a DBF
                // source, reruns the prefetch and individual-data defaults, and adds a design
                // entry field.
                case "KNE_Internal":
                    {
                        ConfigSwitches.contactPhone = "012 345 67 89";
                        ConfigSwitches.calcPhone = "012 345 67 89";
                        ConfigSwitches.contactFax = "";

                        ConfigSwitches.printRemarks = false;
                        // Allows up to 15 characters. A 12-character reference passes here, but it
                        // would fail the 10-character mask of the KNE case.
                        ConfigSwitches.referenceMask = ".{0,15}";
                        ConfigSwitches.referenceAutoNumber = false;

                        ConfigSwitches.commentLength = 75;

                        ConfigSwitches.productGroups.Add("Alle");
                        ConfigSwitches.productGroups.Add("Sonnenschutzaktion");
                        ConfigSwitches.productGroups.Add("Pool-Gläser");
                        ConfigSwitches.productGroups.Add("Budget-Line");
                        ConfigSwitches.productGroups.Add("Kinderglasaktion");
                        ConfigSwitches.productGroups.Add("Sport&Design");


                        #region A.3 LENS MATERIAL SURFACE / LENS MATERIAL

                        ConfigSwitches.materials.Add("Plastic");
                        ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");

                        ConfigSwitches.materials.Add("Mineral");
                        ConfigSwitches.materialTypes.Add("Mineral");
                        
                        ConfigSwitches.materials.Add("Stock");
                        ConfigSwitches.materialTypes.Add("Stock");

                        ConfigSwitches.materials.Add("RX");
                        ConfigSwitches.materialTypes.Add("RX");

                        #endregion


                        ConfigSwitches.countryCode = "CH";

                        ConfigSwitches.sendAllStations = false;
                        // Overrides the shared false set earlier in this method, because the case
                        // block runs after the common settings.
                        ConfigSwitches.defaultIndividualData = true;

                        ConfigSwitches.statusInterval = 0;


                        ConfigSwitches.upgradeOldVersion = false;

                        ConfigSwitches.prefetchLevel = 3;

                        ConfigSwitches.multiCustomer = true;
                        ConfigSwitches.customerDBSource = "DBF";
                        ConfigSwitches.customerSelectionType = "CommentField2";

                        // Points at a file on a network share (UNC path), rather than at a mapped
                        // drive letter like the order paths above.
                        ConfigSwitches.adsPath = @"\\fileserver.example\data\ow_kne\opto\eltetro.add";

                        ConfigSwitches.designEntryField = true;

                        break;
                    }
            }
        }

        #endregion

        #region Product presets

        /// <summary>
        /// Default settings for GlassWorld. The product groups are the ones
        /// WriteProductGroupsGlassWorld handles; "Huismerk" is the Dutch house brand.
        /// </summary>
        private static void InitConfigGlassWorld()
        {
            ConfigSwitches.countryCode = "NL";
            ConfigSwitches.langCode = "nl-NL";

            // Clearing first makes the list hold exactly these six groups in this order, whatever
            // an earlier preset added.
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.productGroups.Add("Nikon");
            ConfigSwitches.productGroups.Add("HOC");
            ConfigSwitches.productGroups.Add("Huismerk");
            ConfigSwitches.productGroups.Add("Optiview");
            ConfigSwitches.productGroups.Add("Stock");
        }

        /// <summary>
        /// Default settings for Eyeline. Its Eyewin link gets the Eyeline presets in AddInterfaces;
        /// product groups without their own writer filter on the group name.
        /// </summary>
        private static void InitConfigEyeline()
        {
            // Appended without a duplicate check, so a preset that already added "Eyewin" would
            // leave it in addInterfaces twice.
            ConfigSwitches.addInterfaces.Add("Eyewin");

            // After this the list holds only the single "All" group.
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
        }

        /// <summary>
        /// Default settings for UniFit and EyeOn. The product groups are the ones
        /// WriteProductGroupsUniFit handles; "UOP" is the Greek edition, whose "All" group
        /// WriteProductGroupsUniFit labels in Greek.
        /// </summary>
        private static void InitConfigUniFitOnline()
        {
            // Only the exact code "UOP" changes country and language; for any other code those two
            // switches keep their earlier values. The group list is cleared and refilled for every
            // code.
            if (ConfigSwitches.versionCode == "UOP")
            {
                ConfigSwitches.countryCode = "GR";
                ConfigSwitches.langCode = "el-GR";
            }

            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.productGroups.Add("FF Technology");
        }

        /// <summary>
        /// UniLog shares the UniFit product group rules (WriteProductGroupsUniFit), so it shares
        /// the UniFit preset.
        /// </summary>
        private static void InitConfigUniLog()
        {
            // Runs the same versionCode check, so a UniLog build with code "UOP" also gets GR and
            // el-GR.
            InitConfigUniFitOnline();
        }

        /// <summary>
        /// Default settings for UniOnline. The product groups are the ones
        /// WriteProductGroupsUniOnline handles, spelled exactly as its case labels.
        /// </summary>
        private static void InitConfigUniOnline()
        {
            // Nineteen groups in all after the clear, with "All" first.
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.productGroups.Add("Οffice");
            ConfigSwitches.productGroups.Add("FF Technology");
            ConfigSwitches.productGroups.Add("Autograph III");
            ConfigSwitches.productGroups.Add("Attitude III");
            ConfigSwitches.productGroups.Add("InTouch");
            ConfigSwitches.productGroups.Add("Spectrum +");
            ConfigSwitches.productGroups.Add("Element");
            ConfigSwitches.productGroups.Add("Cool");
            ConfigSwitches.productGroups.Add("Golf");
            ConfigSwitches.productGroups.Add("Smart");
            ConfigSwitches.productGroups.Add("Perception");
            ConfigSwitches.productGroups.Add("Multiview");
            ConfigSwitches.productGroups.Add("V-Pro");
            ConfigSwitches.productGroups.Add("Biactive");
            ConfigSwitches.productGroups.Add("FreeForm");
            ConfigSwitches.productGroups.Add("Freeform BiFo");
            ConfigSwitches.productGroups.Add("Classic");
            ConfigSwitches.productGroups.Add("Sport");
        }

        /// <summary>
        /// Default settings for OpenChannel. The product groups are the ones
        /// WriteProductGroupsOpenChannel handles.
        /// </summary>
        private static void InitConfigOpenChannel()
        {
            // Three groups after the clear, with "All" first.
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.productGroups.Add("Promo");
            ConfigSwitches.productGroups.Add("FF Technology");
        }

        /// <summary>
        /// Default settings for OWOnline. "BELBEVAN" uses the WinOnline group rules with its own
        /// "Private Label" group (WriteProductGroupsOWOnline); other codes filter on the group name.
        /// </summary>
        private static void InitConfigOWOnline()
        {
            // Exact, case-sensitive comparison. For "BELBEVAN", the group list is left entirely to
            // SetDefaultProductGroupsInternational and is not cleared here; every other code ends
            // up with only "All".
            if (ConfigSwitches.versionCode == "BELBEVAN")
            {
                SetDefaultProductGroupsInternational();
            }
            else
            {
                ConfigSwitches.productGroups.Clear();
                ConfigSwitches.productGroups.Add("All");
            }
        }

        #endregion
    }
}
