/*
 * Fills the shared static ConfigSwitches settings with a preset for one client variant: the UO
 * online preset, its two logo variants, the Aldazo online preset and the WinFit preset with its
 * per-code branches. Every method writes straight into ConfigSwitches and returns nothing. Scalar
 * switches are overwritten, but lists such as tracers, product groups, materials and frame bevels
 * are appended to, so running a preset twice, or running two presets that fill the same list,
 * leaves duplicate entries. The logo variants call the UO preset first and then replace
 * versionCode. The Aldazo and WinFit presets read versionCode, so it must be set before they run.
 * WinFit then hands off to a per-code method and afterwards adds a trailing frame brand when any
 * brands exist.
 */
using System.Collections.Generic;
using System.Diagnostics;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using ElteTro.OrderEntry.Config;
using ElteTro.OrderController;

namespace ClientConfigurationChooser
{
    public partial class ConfigChooser
    {

        /// <summary>
        /// Builds the UO online preset without reading versionCode; the assignment further down
        /// sets versionCode to "TRO", and the logo variants replace that value afterwards. Scalars
        /// are assigned outright, but each collection touched here (tracers, materials, product
        /// groups, frame materials, bevels) is appended to. Entries that were already present
        /// before the call therefore stay in front of the ones added here.
        /// </summary>
        private static void InitConfigUOOnline()
        {
            // Both tracer lists are extended with AddRange rather than replaced. The removal list
            // names the bare "Topcon" and "Briot Scanform" entries, while the addition list
            // carries longer names that begin the same way, such as "Topcon FR-20" and "Briot
            // Scanform NET 2".
            ConfigSwitches.removeTracers.AddRange(new string[]{"Topcon", "Briot Scanform"});
            ConfigSwitches.addTracers.AddRange(new string[]{"Briot Scanform NET 2", "Briot Scanform NET 3", "Briot Alta XS", 
                "Briot Accura CX", "Nidek LT-700", "Nidek LT-900", "Nidek LT-910", "Nidek LT-980", "Nidek LT-1200 (OMA)", 
                "Nidek ICE Mini", "Nidek LE-7070 SX", "Nidek LE-9000 SX", "Nidek Lex 1000", "Nidek (Generic)", "Indo/Schöne Combimax",
                "Indo/Schöne Tracer 3D Teleform", "Indo/Schöne CNC 3DA", "Essilor Kappa (Essilor)", "Essilor Kappa (OMA)", 
                "Essilor Mr. Blue (OMA)", "Essilor Mr. Orange (OMA)", "Essilor Tess (Essilor)", "Essilor Tess (OMA)", 
                "Essilor Tess LAN (OMA)", "Hoya GT 1000 (Hoya)", "Hoya GT 3000 (Hoya)", "Hoya GT 3000 (OMA)", 
                "Hoya GT 5000 USB (HOYA3)", "Hoya GT 5000 USB (OMA)", "Hoya GT 5000 (HOYA3)", "Hoya GT 5000 (OMA)", 
                "Hoya UT 1000 (OMA)", "Essilor Phi", "Topcon FR-20", "Topcon FR-50", "Takubomatic", "Weco Edge 310", 
                "Weco Trace 3", "Weco FT 3D+", "Weco Trace 2", "Huvitz (HUVITZ)", "Huvitz (DCS/OMA)"});

            // From here on the scalar switches are overwritten unconditionally, so any value an
            // earlier preset left in them is lost; only the collection settings keep their earlier
            // content.
            ConfigSwitches.updateService = "OWEDIX";
            ConfigSwitches.support = false;
            ConfigSwitches.ManualList = 0;
            ConfigSwitches.informationButton = false;
            ConfigSwitches.statusViewType = "Grid";
            ConfigSwitches.specs = true;
            ConfigSwitches.WinFitSurfacesPath = false;     
            ConfigSwitches.useSF6ProductGroupFilter = true;
            ConfigSwitches.specsSpecials = false;
            ConfigSwitches.remoteEdging = true;

            // Limits the order reference to at most 15 characters of any kind. The ALDAZO branch
            // allows 16.
            ConfigSwitches.referenceMask = ".{0,15}";
            ConfigSwitches.referenceAutoNumber = true;
            ConfigSwitches.realPD = false;
            // Stored as the enum member name, so the switch holds the text "Disabled" rather than
            // a number. The other enum-valued settings in this file, such as orderFormat,
            // initialForm, the chamfer type and the tracer types, follow the same ToString
            // pattern.
            ConfigSwitches.plusCardType = ElteTro.OrderController.PlusCardType.Disabled.ToString();
            
            //Online
            ConfigSwitches.owedixSend = ConfigSwitches.owedixCalc = "http://order.lensportal.example/OwEdix/OWEdixService.asmx";
            // The send and calculation endpoints on the line above are assigned in one chained
            // statement, so both hold the same service address. orderFormat is again stored as the
            // enum name, here "B2bOptic".
            ConfigSwitches.orderFormat = OrderFormat.B2bOptic.ToString();
            
            ConfigSwitches.onlineCalculation = true;
            // materials and materialTypes receive the same three names in the same order, so the
            // n-th entry added to one matches the n-th entry added to the other. Keep both blocks
            // in step when adding or removing a material.
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materials.Add("Phototropic");

            ConfigSwitches.materialTypes.Add("Plastic");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Phototropic");

            ConfigSwitches.manualImport = false;

            // Seven product groups are appended in this order. "Conventional" is also the filter
            // value that the Aldazo preset maps its plain lens groups to.
            ConfigSwitches.productGroups.Add ("FreeForm");
            ConfigSwitches.productGroups.Add ("Conventional");
			ConfigSwitches.productGroups.Add ("Crossbow");
            ConfigSwitches.productGroups.Add ("FOCUS");
            ConfigSwitches.productGroups.Add ("IOT");
            ConfigSwitches.productGroups.Add ("OptoVision");
            ConfigSwitches.productGroups.Add ("Stock Lens");

            ConfigSwitches.insurance = false;
            // Holds the LensType member name "Lens"; the Aldazo preset sets the same value.
            ConfigSwitches.initialForm = ElteTro.OrderController.LensType.Lens.ToString ();

            ConfigSwitches.glazing = true;
            ConfigSwitches.frameManagement = false;
            ConfigSwitches.frames = true;
            ConfigSwitches.flatDiameter = false;
            ConfigSwitches.exportLensDescription = true;
            ConfigSwitches.ellipticDiameter = true;
            ConfigSwitches.diameterFromCalculation = false;
            ConfigSwitches.detailStatus = true;
            ConfigSwitches.defaultIndividualData = false;
            // The logo variants overwrite this after this method returns. Running this method
            // after them would put "TRO" back.
            ConfigSwitches.versionCode = "TRO";
            ConfigSwitches.countryCode = "ZH";
            ConfigSwitches.contactPhone = "??? phone";
            ConfigSwitches.contactFax = "??? fax";
            ConfigSwitches.calcPhone = "";
            ConfigSwitches.balancing = true;
            ConfigSwitches.WinFitSurfacesPath = false;

            ConfigSwitches.exportInternalData = true;
            ConfigSwitches.secondReference = true;
            ConfigSwitches.defaultAllowance = 3.0;

            // Three frame materials are defined here (Metal, Cell and Rimless), each with
            // BevelType.None as its default bevel, although every bevel below still sets Titan =
            // true. The Aldazo preset adds a fourth material, Titan.
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement() {
                Name = "Metal", FrameMaterial = FrameMaterialType.Metal, DefaultBevel = BevelType.None
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement()
            {
                Name = "Cell",
                FrameMaterial = FrameMaterialType.Cell,
                DefaultBevel = BevelType.None
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement()
            {
                Name = "Rimless",
                FrameMaterial = FrameMaterialType.Rimless,
                DefaultBevel = BevelType.None
            });

            // Each bevel entry marks the same four frame kinds as allowed. Entries differ only in
            // BevelType, in how the bevel position is referenced (Auto, Front, Back or Relation),
            // in BevelPos and in Polished.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "Automatic",
                BevelType = BevelType.Bevel,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false,
                BevelPosRefType = BevelPosRefType.Auto
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "Frontparallel",
                BevelType = BevelType.Bevel,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false,
                BevelPosRefType = BevelPosRefType.Front
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "Backparallel",
                BevelType = BevelType.Bevel,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false,
                BevelPosRefType = BevelPosRefType.Back
            });
            // Relation entries carry a BevelPos number: "Centered" uses 50.0 and "1/3:2/3" uses
            // 34.0. The Aldazo preset's similarly named "Ratio 33% / 66%" uses 33.0.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "Centered",
                BevelType = BevelType.Bevel,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false,
                BevelPosRefType = BevelPosRefType.Relation,
                BevelPos = 50.0
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "1/3:2/3",
                BevelType = BevelType.Bevel,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false,
                BevelPosRefType = BevelPosRefType.Relation,
                BevelPos = 34.0
            });

            // The flat and grooved entries set neither BevelPosRefType nor BevelPos in their
            // initializers, so those members keep whatever FrameBevelElement gives them by
            // default.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "Flat",
                BevelType = BevelType.Flat,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "Grooved",
                BevelType = BevelType.Grooved,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false
            });
            // The two polished entries repeat Flat and Grooved with only Polished switched to
            // true, so each edge type is offered both polished and unpolished.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "Flat & Polished",
                BevelType = BevelType.Flat,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = true
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement()
            {
                Name = "Grooved & Polished",
                BevelType = BevelType.Grooved,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = true
            });
        }

        /// <summary>
        /// The UO online preset for the white-label code; only the version code differs, so the
        /// client can tell the variant apart.
        /// </summary>
        private static void InitConfigUOOnlineNoLogo()
        {
            // The base preset must run first because it sets versionCode to "TRO"; swapping these
            // two lines would leave "TRO" in place. The lists are appended once, exactly as in the
            // plain preset.
            InitConfigUOOnline();
            ConfigSwitches.versionCode = "TRO_NOLOGO";
        }

        /// <summary>
        /// The UO online preset for the custom-logo code; only the version code differs, so the
        /// client can tell the variant apart.
        /// </summary>
        private static void InitConfigUOOnlineCustomLogo()
        {
            // The same ordering rule applies as in the white-label variant: the base preset's
            // "TRO" is replaced only because this assignment comes after the call.
            InitConfigUOOnline();
            ConfigSwitches.versionCode = "TRO_CUSTOMLOGO";
        }


        /// <summary>
        /// Default settings for the Aldazo online version. The parts shared by all versions come
        /// first, then the lists that depend on versionCode. versionCode must already be set before
        /// this method is called.
        /// </summary>
        private static void InitConfigAldazoOnline()
        {
            // This shared block runs for every versionCode. The removal list adds four bare names
            // beyond the UO preset's two (Essilor Kappa, Essilor Tess, Hoya GT 1000 and Hoya GT
            // 3000), while the addition list matches the UO one entry for entry.
            ConfigSwitches.removeTracers.AddRange(new string[] { "Topcon", "Briot Scanform", "Essilor Kappa", 
                "Essilor Tess", "Hoya GT 1000", "Hoya GT 3000" });
            ConfigSwitches.addTracers.AddRange(new string[] { "Briot Scanform NET 2", "Briot Scanform NET 3", "Briot Alta XS", 
                "Briot Accura CX", "Nidek LT-700", "Nidek LT-900", "Nidek LT-910", "Nidek LT-980", "Nidek LT-1200 (OMA)", "Nidek ICE Mini", 
                "Nidek LE-7070 SX", "Nidek LE-9000 SX", "Nidek Lex 1000", "Nidek (Generic)", "Indo/Schöne Combimax",
                "Indo/Schöne Tracer 3D Teleform", "Indo/Schöne CNC 3DA", "Essilor Kappa (Essilor)", "Essilor Kappa (OMA)", 
                "Essilor Mr. Blue (OMA)", "Essilor Mr. Orange (OMA)", "Essilor Tess (Essilor)", "Essilor Tess (OMA)", 
                "Essilor Tess LAN (OMA)", "Hoya GT 1000 (Hoya)", "Hoya GT 3000 (Hoya)", "Hoya GT 3000 (OMA)", 
                "Hoya GT 5000 USB (HOYA3)", "Hoya GT 5000 USB (OMA)", "Hoya GT 5000 (HOYA3)", "Hoya GT 5000 (OMA)", 
                "Hoya UT 1000 (OMA)", "Essilor Phi", "Topcon FR-20", "Topcon FR-50", "Takubomatic", "Weco Edge 310", 
                "Weco Trace 3", "Weco FT 3D+", "Weco Trace 2", "Huvitz (HUVITZ)", "Huvitz (DCS/OMA)"});
            // nylorFramesEditable is set here and in the WinFit preset but not in the UO preset,
            // which leaves it at whatever value it held before.
            ConfigSwitches.nylorFramesEditable = true;

            ConfigSwitches.manualImport = false;

            // Most scalars in this block match the UO preset, for example plusCardType "Disabled",
            // insurance false, glazing true and statusViewType "Grid".
            ConfigSwitches.plusCardType = ElteTro.OrderController.PlusCardType.Disabled.ToString();
            ConfigSwitches.insurance = false;
            // This differs from the UO preset: diameterFromCalculation and defaultIndividualData
            // are true here and false there, while ellipticDiameter is false here and true there.
            ConfigSwitches.diameterFromCalculation = true;
            ConfigSwitches.glazing = true;
            ConfigSwitches.specsSpecials = false;
            ConfigSwitches.statusViewType = "Grid";
            ConfigSwitches.WinFitSurfacesPath = false;
            ConfigSwitches.ellipticDiameter = false;
            ConfigSwitches.flatDiameter = false;
            ConfigSwitches.updateService = "OWEDIX";
            ConfigSwitches.balancing = true;
            ConfigSwitches.defaultIndividualData = true;
            ConfigSwitches.realPD = false;
            ConfigSwitches.orderFormat = OrderFormat.B2bOptic.ToString();

            ConfigSwitches.frameManagement = false;
            ConfigSwitches.initialForm = ElteTro.OrderController.LensType.Lens.ToString();

            ConfigSwitches.detailStatus = true;
            ConfigSwitches.exportInternalData = true;
            // Within this file, oneCoat, statusInterval, the groove defaults, commentLength,
            // allowSVWhenBalancing, edgingRemarks and the chamfer settings are set only by this
            // preset.
            ConfigSwitches.oneCoat = false;
            ConfigSwitches.statusInterval = 180;
            ConfigSwitches.DefaultGrooveDepth = 0.6;
            ConfigSwitches.DefaultGrooveWidth = 0.6;
            ConfigSwitches.commentLength = 60;
            ConfigSwitches.allowSVWhenBalancing = true;
            ConfigSwitches.exportLensDescription = true;
            ConfigSwitches.edgingRemarks = true;
            // Chamfering is allowed but its intensity is not. The default chamfer type is stored
            // as the enum name "Back".
            ConfigSwitches.allowChamfer = true;
            ConfigSwitches.allowChamferIntensity = false;
            ConfigSwitches.defaultChamferType = ChamferType.Back.ToString();

            // Only the VSO and ALDAZO codes get contacts, product groups, materials, lens groups,
            // language, country and frame data. Any other versionCode leaves all of these lists as
            // they were before this method ran.
            switch (ConfigSwitches.versionCode)
            {
                // The empty "VSO" label falls through to "ALDAZO", so both codes get the identical
                // block below.
                case "VSO":
                case "ALDAZO":

                    // The three contact settings are reset for these two codes only; other codes
                    // keep whatever contact values they had.
                    ConfigSwitches.contactPhone = "";
                    ConfigSwitches.calcPhone = "";
                    ConfigSwitches.contactFax = "";

                    // This mask and referenceAutoNumber are set only inside the VSO/ALDAZO branch,
                    // so other codes keep the values they held before the call.
                    ConfigSwitches.referenceMask = ".{0,16}";                    
                    ConfigSwitches.referenceAutoNumber = true;

                    // Six product groups are appended. They follow any groups that were already in
                    // the list.
                    ConfigSwitches.productGroups.Add("Sagam");
                    ConfigSwitches.productGroups.Add("Bar Vision");
                    ConfigSwitches.productGroups.Add("Hoya");
                    ConfigSwitches.productGroups.Add("Hoya Abroad");
                    ConfigSwitches.productGroups.Add("Vellalor");
                    ConfigSwitches.productGroups.Add("Vellalor Abroad");

                    //materialGroups

                    ConfigSwitches.materials.Add("PlasticPolycarbonateTrivex");
                    // Each material name is added first to materials and then to materialTypes, so
                    // the same name lands at matching positions in both lists, provided the two
                    // lists had equal lengths before the call.
                    ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
                    ConfigSwitches.materials.Add("Mineral");
                    ConfigSwitches.materialTypes.Add("Mineral");
                    ConfigSwitches.materials.Add("Stock");
                    ConfigSwitches.materialTypes.Add("Stock");
                    ConfigSwitches.materials.Add("Phototropic");
                    ConfigSwitches.materialTypes.Add("Phototropic");

                    //lensGroups

                    ConfigSwitches.lensGroups.Add("Singlevision");
                    ConfigSwitches.lensGroups.Add("Singlevision FF");
                    ConfigSwitches.lensGroups.Add("Progressive");
                    ConfigSwitches.lensGroups.Add("Progressive FF");
                    // lensGroupsPGFilters pairs a lens group name with a second string. Both plain
                    // groups point to "Conventional", while the two FF groups point to their own
                    // strings, which are used exactly as written, spacing included.
                    ConfigSwitches.lensGroupsPGFilters.Add("Singlevision", "Conventional");
                    ConfigSwitches.lensGroupsPGFilters.Add("Progressive", "Conventional");
                    ConfigSwitches.lensGroupsPGFilters.Add("Singlevision FF", "singlvision  f/f");
                    ConfigSwitches.lensGroupsPGFilters.Add("Progressive FF", "progressive  f/f");
                    // lensGroupsTypes maps only the two FF groups back to their plain group, for
                    // example "Progressive FF" to "Progressive". The plain groups, Bifocal and
                    // Office get no entry in this map.
                    ConfigSwitches.lensGroupsTypes.Add("Singlevision FF", "Singlevision");
                    ConfigSwitches.lensGroupsTypes.Add("Progressive FF", "Progressive");
                    // Bifocal and Office are appended after the maps are filled, so this block
                    // adds six lens group names in total, and these two have no filter or type
                    // entry.
                    ConfigSwitches.lensGroups.Add("Bifocal");
                    ConfigSwitches.lensGroups.Add("Office");

                    // Language and country are set only for these two codes; any other code keeps
                    // its earlier langCode and countryCode.
                    ConfigSwitches.langCode = "he";
                    ConfigSwitches.countryCode = "IL";

                    ConfigSwitches.frameMaterials.Add(new FrameMaterialElement()
                    {
                        Name = "Metal",
                        FrameMaterial = FrameMaterialType.Metal,
                        DefaultBevel = BevelType.None
                    });
                    ConfigSwitches.frameMaterials.Add(new FrameMaterialElement()
                    {
                        Name = "Cell",
                        FrameMaterial = FrameMaterialType.Cell,
                        DefaultBevel = BevelType.None
                    });
                    ConfigSwitches.frameMaterials.Add(new FrameMaterialElement()
                    {
                        Name = "Rimless",
                        FrameMaterial = FrameMaterialType.Rimless,
                        DefaultBevel = BevelType.None
                    });
                    // A fourth frame material, Titan, is added here; the UO preset does not define
                    // it.
                    ConfigSwitches.frameMaterials.Add(new FrameMaterialElement()
                    {
                        Name = "Titan",
                        FrameMaterial = FrameMaterialType.Titan,
                        DefaultBevel = BevelType.None
                    });

                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Automatic",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Auto
                    });
                    // The five Frontparallel entries differ only in BevelPos, which equals the
                    // number in each name, running from 1.0 to 1.4 in steps of 0.1.
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Frontparallel 1.0",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Front,
                        BevelPos = 1.0
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Frontparallel 1.1",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Front,
                        BevelPos = 1.1
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Frontparallel 1.2",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Front,
                        BevelPos = 1.2
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Frontparallel 1.3",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Front,
                        BevelPos = 1.3
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Frontparallel 1.4",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Front,
                        BevelPos = 1.4
                    });
                    // For the Ratio entries, BevelPos equals the first percentage in the name: 50,
                    // 45, 40, 33 and 25.
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Ratio 50% / 50%",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Relation,
                        BevelPos = 50.0
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Ratio 45% / 55%",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Relation,
                        BevelPos = 45.0
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Ratio 40% / 60%",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Relation,
                        BevelPos = 40.0
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Ratio 33% / 66%",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Relation,
                        BevelPos = 33.0
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Ratio 25% / 75%",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.Relation,
                        BevelPos = 25.0
                    });
                    // Step Back uses its own reference type and sets a ProductionCode instead of a
                    // BevelPos. It is the only bevel in this file that sets a ProductionCode.
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Step Back",
                        BevelType = BevelType.Bevel,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false,
                        BevelPosRefType = BevelPosRefType.StepBack,
                        ProductionCode = "34"
                    });

                    // These four closing entries match the UO preset's last four bevels name for
                    // name and value for value.
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Flat",
                        BevelType = BevelType.Flat,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Grooved",
                        BevelType = BevelType.Grooved,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = false
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Flat & Polished",
                        BevelType = BevelType.Flat,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = true
                    });
                    ConfigSwitches.frameBevels.Add(new FrameBevelElement()
                    {
                        Name = "Grooved & Polished",
                        BevelType = BevelType.Grooved,
                        Metal = true,
                        Plastic = true,
                        Rimless = true,
                        Titan = true,
                        Polished = true
                    });
                    // Ends the VSO/ALDAZO block. There is no default label, so any other code
                    // skips the whole switch.
                    break; 
            }
        }

        /// <summary>
        /// Sets the values common to every WinFit variant, then dispatches on versionCode to a
        /// per-code method that can override or extend them. Finally it appends a foreign-brand
        /// entry if the frame brand list is not empty. versionCode must be set before the call,
        /// because the switch reads it.
        /// </summary>
        private static void InitConfigWinFit()
        {
            ConfigSwitches.removeTracerWhenSelected = false;

            // Tracers are changed here one Add at a time. The removal list names bare models such
            // as "Hoya GT 3000", while the additions include suffixed forms such as "Hoya GT 3000
            // (OMA)" and "Hoya GT 3000 (Hoya)".
            ConfigSwitches.removeTracers.Add("Hoya UT 1000");
            ConfigSwitches.removeTracers.Add("Hoya GT 3000");
            ConfigSwitches.removeTracers.Add("Topcon");

            ConfigSwitches.addTracers.Add("Indo/Schöne");
            ConfigSwitches.addTracers.Add("Nidek LT-910");
            ConfigSwitches.addTracers.Add("Nidek LT-980");
            ConfigSwitches.addTracers.Add("Hoya UT 1000 (OMA)");
            ConfigSwitches.addTracers.Add("Hoya UT 1000 (Hoya)");
            ConfigSwitches.addTracers.Add("Hoya GT 3000 (OMA)");
            ConfigSwitches.addTracers.Add("Hoya GT 3000 (Hoya)");
            ConfigSwitches.addTracers.Add("Briot Accura CX");
            ConfigSwitches.addTracers.Add("Weco Trace 2");
            ConfigSwitches.addTracers.Add("Weco Trace 3");
            ConfigSwitches.addTracers.Add("Virtual LAN");
            ConfigSwitches.addTracers.Add("Topcon FR-50");
            ConfigSwitches.addTracers.Add("Essilor Kappa (Essilor)");
            ConfigSwitches.addTracers.Add("Essilor Kappa (OMA)");

            // Two tracer types are stored by enum name: "NDK3D" for the plain switch and "NIDEK"
            // for the one ending in B2b.
            ConfigSwitches.shapeModifyTracerType = TracerType.NDK3D.ToString();
            ConfigSwitches.shapeModifyTracerTypeB2b = TracerType.NIDEK.ToString();


            ConfigSwitches.virtualLens = true;
            ConfigSwitches.differentProducts = false;

            // Fifteen product groups are appended here; the per-code method that the switch runs
            // later can append more after them.
            ConfigSwitches.productGroups.Add("Vellalor Perfection");
            ConfigSwitches.productGroups.Add("Vellalor Excellence");
            ConfigSwitches.productGroups.Add("Vellalor Superior");
            ConfigSwitches.productGroups.Add("Classic");
            ConfigSwitches.productGroups.Add("Modern");
            ConfigSwitches.productGroups.Add("Optimized");
            ConfigSwitches.productGroups.Add("Individual");
            ConfigSwitches.productGroups.Add("Manufaktur");
            ConfigSwitches.productGroups.Add("Sport");
            ConfigSwitches.productGroups.Add("Sport & Fashion");
            ConfigSwitches.productGroups.Add("net-line");
            ConfigSwitches.productGroups.Add("Stockline");
            ConfigSwitches.productGroups.Add("White Label");
            ConfigSwitches.productGroups.Add("pdlenses");
            ConfigSwitches.productGroups.Add("Promotion");

            // The interface list mixes enum member names, which ToString turns into text such as
            // "Eyewin", with literal strings for other entries. Both kinds end up as plain strings
            // in one list.
            ConfigSwitches.addInterfaces.Add(OutputInterface.ImpressionConsulting2Way.ToString());
            ConfigSwitches.addInterfaces.Add(OutputInterface.Eyewin.ToString());
            ConfigSwitches.addInterfaces.Add(OutputInterface.WinOpto.ToString());
            ConfigSwitches.addInterfaces.Add("Becker Software");
            ConfigSwitches.addInterfaces.Add("Schmitz Software");
            ConfigSwitches.addInterfaces.Add(OutputInterface.Opsis.ToString());
            ConfigSwitches.addInterfaces.Add("Eye-Office");
            ConfigSwitches.addInterfaces.Add("Optikexpert");
            ConfigSwitches.addInterfaces.Add(OutputInterface.Amparex.ToString());
            ConfigSwitches.addInterfaces.Add("COMCEPT");
            ConfigSwitches.addInterfaces.Add("COMCEPT Edifact");
            ConfigSwitches.addInterfaces.Add(OutputInterface.Optisoft.ToString());
            ConfigSwitches.addInterfaces.Add(OutputInterface.Aberrometer.ToString());
            ConfigSwitches.addInterfaces.Add("SoftwareHouse Scandinavia");
            ConfigSwitches.addInterfaces.Add("AOS3000");
            ConfigSwitches.addInterfaces.Add("Vellalor Consulting");

            ConfigSwitches.glazingUrl = "http://203.0.113.172:8080/KBGlazing/";

            ConfigSwitches.showPrintDialog = true;
            ConfigSwitches.showPrinterSelectionDialog = true;

            // indivParams, impFS and impEFS each have an "ol"-prefixed twin, and both members of
            // every pair are turned on here together with drawSides and drawLenses.
            ConfigSwitches.indivParams = true;
            ConfigSwitches.impFS = true;
            ConfigSwitches.impEFS = true;
            ConfigSwitches.drawSides = true;
            ConfigSwitches.drawLenses = true;
            ConfigSwitches.olIndivParams = true;
            ConfigSwitches.olImpFS = true;
            ConfigSwitches.olImpEFS = true;

            ConfigSwitches.engraving = true;
            ConfigSwitches.engravingTBL = true;
            ConfigSwitches.automaticBrandEngraving = true;
            ConfigSwitches.combineCountryCodeCustNo = true;
            ConfigSwitches.custNoFormat = "D8";

            ConfigSwitches.useThicknessFromCalculation = true;
            ConfigSwitches.nylorFramesEditable = true;

            // The doubled backslashes are C# escapes, so the stored path contains single
            // backslashes.
            ConfigSwitches.orderLogPath = "c:\\winfit\\dfue";

            ConfigSwitches.processManuallyWhenCommentFlag = false;

            ConfigSwitches.minBoxSizeEdging = "34;20";

            ConfigSwitches.highPrecision = true;
            // Each endpoint pair uses one address for both calculation and sending: the "Old" pair
            // shares one service and the current pair shares another. These values replace any
            // service addresses an earlier preset put into owedixCalc and owedixSend.
            ConfigSwitches.owedixCalcOld = "http://calc.lensorders.example/OWEdix2/OWEdixService.asmx";
            ConfigSwitches.owedixCalc = "http://b2b.lensorders.example/OWEdix/OWEdixService.asmx";
            ConfigSwitches.owedixSendOld = "http://calc.lensorders.example/OWEdix2/OWEdixService.asmx";
            ConfigSwitches.owedixSend = "http://b2b.lensorders.example/OWEdix/OWEdixService.asmx";
            // orderFormat is set to the same B2bOptic enum name that the other two presets use.
            ConfigSwitches.orderFormat = OrderFormat.B2bOptic.ToString();
            ConfigSwitches.specialOptionsSelectionAvailable = true;

            // The switch runs after the common block so that per-code methods can override those
            // values; a code with no case gets only the common settings. Several labels share one
            // method: OSC1 to OSC3 go with OSC, RSI with RIM and EGM_IST with EGM, while "INT"
            // goes to InitConfigWinFit_International.
            switch (ConfigSwitches.versionCode)
            {
                case "EMPTY": InitConfigWinFit_EMPTY(); break;
                case "RDE": InitConfigWinFit_RDE(); break;
                case "RAT": InitConfigWinFit_RAT(); break;
                case "NIV": InitConfigWinFit_NIV(); break;
                case "NIV_Internal": InitConfigWinFit_NIV_Internal(); break;
                case "RDK": InitConfigWinFit_RDK(); break;
                case "RIT": InitConfigWinFit_RIT(); break;
                case "RFR": InitConfigWinFit_RFR(); break;
                case "RCL": InitConfigWinFit_RCL(); break;
                case "RNL": InitConfigWinFit_RNL(); break;
                case "RNO": InitConfigWinFit_RNO(); break;
                case "RSE": InitConfigWinFit_RSE(); break;
                case "RPL": InitConfigWinFit_RPL(); break;
                case "RCZ": InitConfigWinFit_RCZ(); break;
                case "RSK": InitConfigWinFit_RSK(); break;
                case "RCH": InitConfigWinFit_RCH(); break;
                case "FEN": InitConfigWinFit_FEN(); break;
                case "FEN_Internal": InitConfigWinFit_FEN_Internal(); break;
                case "OSC1":
                case "OSC2":
                case "OSC3":
                case "OSC": InitConfigWinFit_OSC(); break;
                case "RUK": InitConfigWinFit_RUK(); break;
                case "RAS": InitConfigWinFit_RAS(); break;
                case "RAU": InitConfigWinFit_RAU(); break;
                case "RAU_Internal": InitConfigWinFit_RAU_Internal(); break;
                case "RSI":
                case "RIM": InitConfigWinFit_RIM(); break;
                case "INT": InitConfigWinFit_International(); break;
                case "INS": InitConfigWinFit_INS(); break;
                case "AVV": InitConfigWinFit_AVV(); break;
                case "AVV_Internal": InitConfigWinFit_AVV_Internal(); break;
                case "TIR": InitConfigWinFit_TIR(); break;
                case "RBE": InitConfigWinFit_RBE(); break;

                case "EGM_IST":
                case "EGM": InitConfigWinFit_EGM(); break;
                case "ZSA": InitConfigWinFit_ZSA(); break;
                case "EGM_MuCu": InitConfigWinFit_EGM_MuCu(); break;
            }

            // This check runs after the per-code method, so it sees any brands that method added.
            // For example, the EMPTY branch adds two, which makes the condition true; if the list
            // was empty on entry, it ends with three brands and ForeignBrand last. If no brands
            // were added, the list stays empty.
            if (ConfigSwitches.frameBrands.Count > 0)
            {
                ConfigSwitches.frameBrands.Add(new FrameBrandElement("ForeignBrand", "", "S"));
            }
        }

        // ________________ WIN FIT ____________________________________________

        private static void InitConfigWinFit_EMPTY()
        {
            // EMPTY
            ConfigSwitches.versionCode = "";
            // The versionCode reset above happens after InitConfigWinFit's switch has already
            // picked this branch, so it changes what later code reads but not the dispatch itself.
            ConfigSwitches.countryCode = "";
            // Both frames and specs are turned off for this code.
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;

            // These two brands make the frame brand list non-empty, so InitConfigWinFit appends
            // ForeignBrand after them.
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("01", "Vellalor", "R"));
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("27", "Porsche Design", "P"));

            ConfigSwitches.contactPhone = "";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.webExUrl = "";
        }
    }
}
