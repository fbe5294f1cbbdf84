/*
 * Sets up the shared static ConfigSwitches settings for one WinFit client version at a time. Each
 * InitConfigWinFit_ method writes the flags, language and country codes, contact texts, service
 * endpoints and list entries in which its version differs, and every switch it does not assign
 * keeps whatever value it held before. Most presets call the two shared helpers, which append four
 * material/type pairs and two frame brands; RCL and both FEN presets fill those lists by hand or
 * only in part. Lists are appended to, or in two presets cleared first, and no entry is checked
 * for being present already. Three variant presets run their base preset first and then turn on
 * multi-customer selection, while FEN_Internal repeats FEN's assignments itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ElteTro.OrderController;
using ElteTro.OrderEntry.Config;

namespace ClientConfigurationChooser
{
    public partial class ConfigChooser
    {
        /// <summary>
        /// Turns on frames, specs, specsSpecials and glazing, appends the shared materials and
        /// brands and then five frame materials, and fills in contact texts, OWEdix endpoints and
        /// two extra interfaces.
        /// </summary>
        private static void InitConfigWinFit_RDE()
        {
            ConfigSwitches.frames = true;
            ConfigSwitches.specs = true;
            ConfigSwitches.specsSpecials = true;
            ConfigSwitches.glazing = true;

            // The helpers touch only materials, materialTypes and frameBrands, so running them
            // before the frameMaterials additions below changes nothing about what ends up in
            // either list.
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();

            // Five frame materials are appended in this order. All but Rimless default to
            // BevelType.Bevel with an Auto position reference; Rimless gets Flat and sets no
            // DefaultBevelPosRef, so that property keeps whatever FrameMaterialElement starts it
            // with.
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Metal",
                FrameMaterial = FrameMaterialType.Metal,
                DefaultBevel = BevelType.Bevel,
                DefaultBevelPosRef = BevelPosRefType.Auto
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Cell",
                FrameMaterial = FrameMaterialType.Cell,
                DefaultBevel = BevelType.Bevel,
                DefaultBevelPosRef = BevelPosRefType.Auto
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Rimless",
                FrameMaterial = FrameMaterialType.Rimless,
                DefaultBevel = BevelType.Flat
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Titan",
                FrameMaterial = FrameMaterialType.Titan,
                DefaultBevel = BevelType.Bevel,
                DefaultBevelPosRef = BevelPosRefType.Auto
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Nature material",
                FrameMaterial = FrameMaterialType.NatureMaterial,
                DefaultBevel = BevelType.Bevel,
                DefaultBevelPosRef = BevelPosRefType.Auto
            });

            // This is a plain string equal to the Name of the first element added above, not a
            // reference to it, so renaming that element without changing this string puts the two
            // out of step.
            ConfigSwitches.defaultFrameMaterial = "Metal";
            ConfigSwitches.contactPhone = " 555 0101";
            ConfigSwitches.contactFax = "555 0102";
            ConfigSwitches.webExUrl = "https://support.example/remote-de";
            // These four assignments form one address block for the glazing service; RAT, RCH and
            // both FEN presets assign the same four fields with their own values.
            ConfigSwitches.kisGlazingCompany = "Vellalor GmbH";
            ConfigSwitches.kisGlazingTeam = "KiS-Glazing Team";
            ConfigSwitches.kisGlazingStreet = "Musterstraße 1";
            ConfigSwitches.kisGlazingTown = "00000 Musterstadt";
            ConfigSwitches.videoLearningUrl = "http://www.vendor.example/video-learnings-de.html";
            ConfigSwitches.balancing = true;

            ConfigSwitches.plusCardType = "NameField";

            ConfigSwitches.insurance = true;

            // The two Old endpoints share one address and the two current endpoints share another,
            // so calculation and sending go to the same service within each pair.
            ConfigSwitches.owedixCalcOld = "http://b2b.example/OWEdixTest/OWEdixService.asmx";
            ConfigSwitches.owedixCalc = "http://b2b.example/OWEdixTracerConverter/OWEdixService.asmx";
            ConfigSwitches.owedixSendOld = "http://b2b.example/OWEdixTest/OWEdixService.asmx";
            ConfigSwitches.owedixSend = "http://b2b.example/OWEdixTracerConverter/OWEdixService.asmx";

            // The two interface names are appended to addInterfaces, so any names already in it
            // stay ahead of them.
            ConfigSwitches.addInterfaces.Add("OPA MDM5");
            ConfigSwitches.addInterfaces.Add("OPA XML");
        }

        /// <summary>
        /// Unlike RDE, frames is switched off and price on, and no frame materials, contact numbers
        /// or OWEdix endpoints are set, so those keep the values they had before this call.
        /// </summary>
        private static void InitConfigWinFit_RAT()
        {
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = true;
            ConfigSwitches.specsSpecials = true;
            ConfigSwitches.glazing = true;
            ConfigSwitches.price = true;
            ConfigSwitches.kisGlazingCompany = "Vellalor Österreich GmbH";
            // An empty string is written rather than leaving the field alone, so any team name set
            // earlier is replaced by a blank one.
            ConfigSwitches.kisGlazingTeam = "";
            ConfigSwitches.kisGlazingStreet = "Musterstraße 2";
            ConfigSwitches.kisGlazingTown = "A-0000 Musterstadt";
            ConfigSwitches.webExUrl = "https://support.example/remote";
            ConfigSwitches.balancing = true;

            ConfigSwitches.plusCardType = "NameField";

            // The helpers only append to lists, so calling them after the scalar switches above
            // gives the same result as calling them first.
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Uses the .NET culture name for Danish in Denmark. It turns off the status view, the
        /// information button, manual import and product codes in selection, and sets
        /// processManuallyFlag on while processManuallyWhenCommentFlag stays off.
        /// </summary>
        private static void InitConfigWinFit_RDK()
        {
            ConfigSwitches.langCode = "da-DK";
            ConfigSwitches.glazing = true;
            ConfigSwitches.showProductCodesInSelection = false;
            ConfigSwitches.contactPhone = "555 0103";
            ConfigSwitches.insurance = false;
            ConfigSwitches.statusViewType = "Disabled";
            ConfigSwitches.webExUrl = "https://support.example/remote";
            ConfigSwitches.manualImport = false;
            ConfigSwitches.price = true;
            ConfigSwitches.processManuallyFlag = true;
            ConfigSwitches.processManuallyWhenCommentFlag = false;
            ConfigSwitches.informationButton = false;
            ConfigSwitches.plusCardType = "NameField";
            ConfigSwitches.balancing = true;
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Sets no frames, specs, glazing or price flags, so those keep their earlier values; the
        /// plus card is disabled and orders with a comment are marked for manual processing.
        /// </summary>
        private static void InitConfigWinFit_RIT()
        {
            ConfigSwitches.specsSpecials = true;
            ConfigSwitches.langCode = "it-IT";
            ConfigSwitches.orderTrackingLanguage = "IT";
            ConfigSwitches.plusCardType = "Disabled";
            ConfigSwitches.insurance = false;
            ConfigSwitches.processManuallyWhenCommentFlag = true;
            ConfigSwitches.contactPhone = "555 0104";
            ConfigSwitches.webExUrl = "http://customercare-it.example/clienti/assistenza.html";
            ConfigSwitches.videoLearningUrl = "http://www.vendor.example/video-learnings-it.html";
            ConfigSwitches.welcomeUrl = "http://welcome-it.example/winfit.html?winfit=true";

            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Sets French culture and tracking language, turns on frames, specs, photos and detailed
        /// price groups with simple price settings off, then renames one product group.
        /// </summary>
        private static void InitConfigWinFit_RFR()
        {
            ConfigSwitches.frames = true;
            ConfigSwitches.specs = true;
            ConfigSwitches.specsSpecials = true;
            ConfigSwitches.langCode = "fr-FR";
            ConfigSwitches.orderTrackingLanguage = "FR";
            ConfigSwitches.contactPhone = "555 0105";
            ConfigSwitches.webExUrl = "https://support.example/remote";
            ConfigSwitches.detailledPriceGroups = true;
            ConfigSwitches.photoFlag = true;
            ConfigSwitches.price = true;
            ConfigSwitches.simplePriceSettings = false;

            ConfigSwitches.plusCardType = "NameField";
            ConfigSwitches.balancing = true;
            ConfigSwitches.welcomeUrl = "http://welcome-fr.example";
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
            // This method does not fill productGroups itself, so the rename only has an effect if
            // the list already holds the exact string "Promotion" when it runs; otherwise the list
            // is left as it was.
            ReplaceStringInList(ConfigSwitches.productGroups, "Promotion", "La Gamme Informance");
        }

        /// <summary>
        /// Walks the list by index and overwrites in place each element equal to originalString, so
        /// order and count stay the same. For example ["A", "Promotion", "B", "Promotion"] becomes
        /// ["A", "La Gamme Informance", "B", "La Gamme Informance"]. An empty list or one without a
        /// match is left untouched; a null list throws on the first read of Count.
        /// </summary>
        private static void ReplaceStringInList(List<string> list, string originalString, string newString)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // String == compares ordinally and is case-sensitive, so "promotion" or "Promotion
                // " would not be replaced; a null originalString matches only null elements.
                if (list[i] == originalString)
                {
                    list[i] = newString;
                }
            }
        }

        /// <summary>
        /// Turns off frames, specs and support, fills the material lists by hand instead of calling
        /// the helper, adds no frame brands, and points the OWEdix endpoints at their own address.
        /// </summary>
        private static void InitConfigWinFit_RCL()
        {
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.langCode = "es-CL";
            ConfigSwitches.support = false;
            ConfigSwitches.contactPhone = "555 0106";
            ConfigSwitches.webExUrl = "https://support.example/remote";
            // Clearing addTracers drops every tracer added before this call; the six names below
            // go to removeTracers, which is appended to without being cleared.
            ConfigSwitches.addTracers.Clear();
            ConfigSwitches.removeTracers.Add("Hoya GT 3000");
            ConfigSwitches.removeTracers.Add("Hoya GT 3000 (OMA)");
            ConfigSwitches.removeTracers.Add("Hoya GT 3000 (Hoya)");
            ConfigSwitches.removeTracers.Add("Briot Scanform");
            ConfigSwitches.removeTracers.Add("Essilor Phi");
            ConfigSwitches.removeTracers.Add("Indo/Schöne");
            // Same four pairs in the same order as SetMaterialsFilterForWinFitBaseVersions, so
            // materials and materialTypes grow together and keep matching positions.
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materials.Add("Phototropic");
            ConfigSwitches.materialTypes.Add("Phototropic");
            ConfigSwitches.materials.Add("Stock");
            ConfigSwitches.materialTypes.Add("Stock");
            ConfigSwitches.statusViewType = "Disabled";
            ConfigSwitches.owedixCalc =
                "http://b2b-cl.example/OWEdix/OWEdixService.asmx";
            ConfigSwitches.owedixSend =
                "http://b2b-cl.example/OWEdix/OWEdixService.asmx";
            // The chained assignment sets owedixSendOld to string.Empty and then assigns the same
            // value to owedixCalcOld, so both Old endpoints end up empty in one statement.
            ConfigSwitches.owedixCalcOld = ConfigSwitches.owedixSendOld = string.Empty;
            ConfigSwitches.updateService = "OWEDIX";
            ConfigSwitches.oneCoat = false;
            ConfigSwitches.remoteEdging = true;
            ConfigSwitches.glazing = true;
            // Read as a regular expression, this is one non-space character followed by 2 to 29
            // further characters, so a whole match spans 3 to 30 characters: "A12" fits, "AB" is
            // too short.
            ConfigSwitches.referenceMask = @"\S.{2,29}";
            ConfigSwitches.referenceValidationType = "Must";
            ConfigSwitches.enable3DViewer = false;
            ConfigSwitches.automaticBrandEngraving = false;
        }

        /// <summary>
        /// Configures ordering through an external catalog interface: order format, translation and
        /// supplier codes, a local database file, a catalog folder, and matching interface and
        /// export names, plus one option and the shared materials and brands.
        /// </summary>
        private static void InitConfigWinFit_RNL()
        {
            ConfigSwitches.langCode = "nl-NL";
            ConfigSwitches.remoteEdging = true;
            ConfigSwitches.glazing = false;
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = true;
            ConfigSwitches.innerOrderFormat = "B2bOptic";
            ConfigSwitches.translationCode = "RNL";
            ConfigSwitches.supplierCode = "8";
            ConfigSwitches.codeTranslation = "ROD";
            ConfigSwitches.ocsDbPath = "optiplaza.client8.mdb";
            // Verbatim literal, so the backslashes are kept as written, including the trailing one
            // after the last folder name.
            ConfigSwitches.catalogPath = @"c:\optiplaza\inbox\";
            ConfigSwitches.addInterfaces.Add("Optiplaza");
            ConfigSwitches.orderTrackingLanguage = "NL";
            ConfigSwitches.contactPhone = "555 0107";
            ConfigSwitches.processManuallyWhenCommentFlag = true;
            ConfigSwitches.webExUrl = "http://support-nl.example/files/exe/RemoteSupport.exe";
            ConfigSwitches.options.Add(new OptionElement("Prism", "4100", "Prism", string.Empty, false, false, false));
            ConfigSwitches.exportName = "Optiplaza";
            ConfigSwitches.insuranceActivateWhenAvailable = false;
            ConfigSwitches.plusCardType = "NameField";
            ConfigSwitches.balancing = true;
            ConfigSwitches.specsSpecials = true;
            ConfigSwitches.welcomeUrl = "http://welcome-nl.example/welkom.html";
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Adds one tracer and two interfaces, exports lens descriptions but not lens prices,
        /// splits the hotline texts into glass and technical contacts, and sets the current OWEdix
        /// endpoints while clearing the Old ones.
        /// </summary>
        private static void InitConfigWinFit_RNO()
        {
            ConfigSwitches.addTracers.Add("Essilor Tess (OMA)");
            ConfigSwitches.langCode = "no-NO";
            ConfigSwitches.orderTrackingLanguage = "NO";
            ConfigSwitches.frames = true;
            ConfigSwitches.specs = true;
            ConfigSwitches.glazing = true;
            ConfigSwitches.addInterfaces.Add("Heads");
            ConfigSwitches.addInterfaces.Add("Optimal");
            ConfigSwitches.exportLensDescription = true;
            ConfigSwitches.exportLensPrice = false;
            ConfigSwitches.processManuallyWhenCommentFlag = true;
            ConfigSwitches.directOrderEntry = true;
            ConfigSwitches.webExUrl = "https://support-no.example";
            ConfigSwitches.contactPhone = "555 0108";
            ConfigSwitches.videoLearningUrl = "http://www.vendor.example/no/winfit-video-opplaering.html";
            ConfigSwitches.showPrismInfoButton = true;
            ConfigSwitches.insurance = false;
            ConfigSwitches.specsSpecials = true;

            // With this flag on, the two phone and email pairs below are set separately for glass
            // questions and for technical ones.
            ConfigSwitches.hotlineSupportTextSplittetForGlassAndTechnical = true;
            ConfigSwitches.hotlineSupportPhoneGlass = "555 0109";
            ConfigSwitches.hotlineSupportEmailGlass = "post@support-no.example";
            ConfigSwitches.hotlineSupportPhoneTechnical = "555 0110";
            ConfigSwitches.hotlineSupportEmailTechnical = "it@support-no.example";

            // specsSpecials is assigned true three times in this method; the value that stays is
            // true either way.
            ConfigSwitches.specsSpecials = true;

            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();

            // The Old endpoints are set to null here, whereas RCL and both FEN presets use
            // string.Empty; the current pair gets the same address as RDE's current pair.
            ConfigSwitches.owedixCalcOld = null;
            ConfigSwitches.owedixCalc = "http://b2b.example/OWEdixTracerConverter/OWEdixService.asmx";
            ConfigSwitches.owedixSendOld = null;
            ConfigSwitches.owedixSend = "http://b2b.example/OWEdixTracerConverter/OWEdixService.asmx";
        }

        /// <summary>
        /// Swedish culture with glazing and remote edging on and frames and specs off; orders are
        /// written to a file, direct order entry is on, and an import folder and file name are
        /// given.
        /// </summary>
        private static void InitConfigWinFit_RSE()
        {
            ConfigSwitches.langCode = "sv-SE";
            ConfigSwitches.remoteEdging = true;
            ConfigSwitches.glazing = true;
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.backToricFlagN = true;
            ConfigSwitches.orderToFile = true;
            ConfigSwitches.directOrderEntry = true;
            // The folder is a verbatim literal ending in a backslash, and the file name is held
            // separately in importFile.
            ConfigSwitches.importPath = @"c:\winfit\dfue\";
            ConfigSwitches.importFile = "mdmfact.dat";
            ConfigSwitches.statusViewType = "Disabled";
            ConfigSwitches.price = true;
            ConfigSwitches.support = false;
            ConfigSwitches.insurance = false;
            ConfigSwitches.contactPhone = "555 0111";
            ConfigSwitches.contactFax = "555 0112";
            ConfigSwitches.addInterfaces.Add("ServeIT");
            ConfigSwitches.processManuallyWhenCommentFlag = true;
            ConfigSwitches.plusCardType = "NameField";
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Polish culture with frames and specs on but price off; insurance is on while
        /// insuranceActivateWhenAvailable is off, and the special options selection is switched
        /// off.
        /// </summary>
        private static void InitConfigWinFit_RPL()
        {
            ConfigSwitches.langCode = "pl-PL";
            ConfigSwitches.orderTrackingLanguage = "PL";
            ConfigSwitches.frames = true;
            ConfigSwitches.specs = true;
            ConfigSwitches.price = false;
            ConfigSwitches.insurance = true;
            ConfigSwitches.contactPhone = "555 0113";
            ConfigSwitches.plusCardType = "NameField";
            ConfigSwitches.insuranceActivateWhenAvailable = false;
            ConfigSwitches.balancing = true;
            ConfigSwitches.specialOptionsSelectionAvailable = false;
            ConfigSwitches.specsSpecials = true;
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Czech culture with frames, specs, specsSpecials and price on; RSK below has the same
        /// shape but sets frames off, glazing on and leaves specsSpecials alone.
        /// </summary>
        private static void InitConfigWinFit_RCZ()
        {
            ConfigSwitches.langCode = "cs-CZ";
            ConfigSwitches.orderTrackingLanguage = "CZ";
            ConfigSwitches.frames = true;
            ConfigSwitches.specs = true;
            ConfigSwitches.specsSpecials = true;
            ConfigSwitches.price = true;
            ConfigSwitches.contactPhone = "555 0114";
            ConfigSwitches.insurance = true;
            ConfigSwitches.insuranceActivateWhenAvailable = false;
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        private static void InitConfigWinFit_RSK()
        {
            ConfigSwitches.langCode = "sk-SK";
            ConfigSwitches.orderTrackingLanguage = "SK";
            ConfigSwitches.glazing = true;
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = true;
            ConfigSwitches.price = true;
            ConfigSwitches.contactPhone = "555 0115";
            ConfigSwitches.insurance = true;
            ConfigSwitches.insuranceActivateWhenAvailable = false;
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Turns on every product area including remote edging and price, marks orders for manual
        /// processing both when balancing and when a comment is given, and sets a glazing address
        /// block.
        /// </summary>
        private static void InitConfigWinFit_RCH()
        {
            ConfigSwitches.frames = true;
            ConfigSwitches.specs = true;
            ConfigSwitches.specsSpecials = true;
            ConfigSwitches.remoteEdging = true;
            ConfigSwitches.glazing = true;
            ConfigSwitches.price = true;
            ConfigSwitches.processManuallyWhenBalancingFlag = true;
            ConfigSwitches.processManuallyWhenCommentFlag = true;
            ConfigSwitches.balancing = true;
            ConfigSwitches.insurance = false;
            ConfigSwitches.contactPhone = "555 0116";
            ConfigSwitches.webExUrl = "http://remote-ch.example/support";
            ConfigSwitches.kisGlazingCompany = "Vellalor (Schweiz) AG";
            ConfigSwitches.kisGlazingTeam = "Kundenservice";
            ConfigSwitches.kisGlazingStreet = "Musterstraße 3";
            ConfigSwitches.kisGlazingTown = "CH-0000 Musterstadt";
            ConfigSwitches.plusCardType = "NameField";
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Fills frame brands by hand with the same two entries the helper adds, but adds no
        /// materials. Insurance and the status view are off, order numbers come from the reference,
        /// and the OWEdix endpoints are set with the Old pair emptied.
        /// </summary>
        private static void InitConfigWinFit_FEN()
        {
            ConfigSwitches.countryCode = "DE";
            ConfigSwitches.langCode = "fi";
            ConfigSwitches.orderTrackingLanguage = "EN";
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.glazing = false;
            ConfigSwitches.balancing = false;
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("01", "Vellalor", "R"));
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("27", "Porsche Design", "P"));
            // plusCardType is assigned again near the end of this method, so the value left after
            // the call is "NameField", not "Button".
            ConfigSwitches.plusCardType = "Button";
            ConfigSwitches.nylorFramesEditable = false;
            ConfigSwitches.insurance = false;
            ConfigSwitches.orderNoGenerationType = "Reference";
            ConfigSwitches.contactPhone = "555 0117";
            // Read as a regular expression, this allows up to nine digits and nothing else:
            // "123456789" is a whole match, "1234567890" has one digit too many.
            ConfigSwitches.referenceMask = @"\d{0,9}";
            ConfigSwitches.referenceValidationType = "Must";
            ConfigSwitches.webExUrl = "https://support.example/remote";
            ConfigSwitches.owedixCalc =
                "http://b2b.example/OWEdix/OWEdixService.asmx";
            ConfigSwitches.owedixSend =
                "http://b2b-fi.example/OWEdix/OWEdixService.asmx";
            // Unlike RCL, the calculation and sending endpoints have different addresses here,
            // while both Old endpoints are emptied by the chained assignment.
            ConfigSwitches.owedixCalcOld = ConfigSwitches.owedixSendOld = string.Empty;
            ConfigSwitches.updateService = "OWEDIX";
            ConfigSwitches.welcomeUrl = "http://www.vendor.example/winfit/welcome-fi.html";
            ConfigSwitches.statusViewType = "Disabled";
            ConfigSwitches.kisGlazingCompany = "Sample Lens Oy";
            ConfigSwitches.kisGlazingTeam = "";
            ConfigSwitches.kisGlazingStreet = "Esimerkkikatu 1";
            ConfigSwitches.kisGlazingTown = "00000 ESIMERKKI";
            ConfigSwitches.combineCountryCodeCustNo = false;
            ConfigSwitches.custNoFormat = null;
            ConfigSwitches.plusCardType = "NameField";
            ConfigSwitches.specialOptionsSelectionAvailable = true;
        }

        /// <summary>
        /// Writes the same values as InitConfigWinFit_FEN and adds multiCustomer and
        /// customerSelectionType, but repeats every assignment instead of calling FEN as the RAU,
        /// AVV and EGM variants call their base, so a change to one of the two must be copied to
        /// the other to keep them in step.
        /// </summary>
        private static void InitConfigWinFit_FEN_Internal()
        {
            ConfigSwitches.countryCode = "DE";
            ConfigSwitches.langCode = "fi";
            ConfigSwitches.orderTrackingLanguage = "EN";
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.glazing = false;
            ConfigSwitches.balancing = false;
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("01", "Vellalor", "R"));
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("27", "Porsche Design", "P"));
            ConfigSwitches.plusCardType = "Button";
            ConfigSwitches.insurance = false;
            ConfigSwitches.orderNoGenerationType = "Reference";
            ConfigSwitches.contactPhone = "555 0117";
            ConfigSwitches.referenceMask = @"\d{0,9}";
            ConfigSwitches.referenceValidationType = "Must";
            ConfigSwitches.nylorFramesEditable = false;
            ConfigSwitches.webExUrl = "https://support.example/remote";
            ConfigSwitches.owedixCalc =
                "http://b2b.example/OWEdix/OWEdixService.asmx";
            ConfigSwitches.owedixSend =
                "http://b2b-fi.example/OWEdix/OWEdixService.asmx";
            ConfigSwitches.owedixCalcOld = ConfigSwitches.owedixSendOld = string.Empty;
            ConfigSwitches.updateService = "OWEDIX";
            ConfigSwitches.welcomeUrl = "http://www.vendor.example/winfit/welcome-fi.html";
            ConfigSwitches.statusViewType = "Disabled";
            ConfigSwitches.kisGlazingCompany = "Sample Lens Oy";
            ConfigSwitches.kisGlazingTeam = "";
            ConfigSwitches.kisGlazingStreet = "Esimerkkikatu 1";
            ConfigSwitches.kisGlazingTown = "00000 ESIMERKKI";
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.customerSelectionType = "CommentField2";
            ConfigSwitches.combineCountryCodeCustNo = false;
            ConfigSwitches.custNoFormat = null;
            ConfigSwitches.plusCardType = "NameField";
            ConfigSwitches.specialOptionsSelectionAvailable = true;
        }

        /// <summary>
        /// The only preset here that sets versionCode, and it turns on overwriteLang along with
        /// English culture; reference mask, validation and order-number settings match FEN.
        /// </summary>
        private static void InitConfigWinFit_OSC()
        {
            ConfigSwitches.versionCode = "OSC";
            ConfigSwitches.countryCode = "DE";
            ConfigSwitches.langCode = "en";
            ConfigSwitches.overwriteLang = true;
            ConfigSwitches.orderTrackingLanguage = "EN";
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.insurance = false;
            ConfigSwitches.orderNoGenerationType = "Reference";
            ConfigSwitches.contactPhone = "555 0118";
            ConfigSwitches.referenceMask = @"\d{0,9}";
            ConfigSwitches.referenceValidationType = "Must";
            ConfigSwitches.webExUrl = "https://support.example/remote";

            ConfigSwitches.plusCardType = "NameField";
            ConfigSwitches.balancing = false;
            ConfigSwitches.specialOptionsSelectionAvailable = true;

            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Sets British culture and country, four lens groups with one flag list, four frame
        /// materials, eight frame bevels, and many print, display and edging switches.
        /// </summary>
        private static void InitConfigWinFit_RUK()
        {
            ConfigSwitches.countryCode = "GB";
            ConfigSwitches.langCode = "en-GB";
            ConfigSwitches.orderTrackingLanguage = "EN";
            ConfigSwitches.plusCardType = "ReferenceField";
            ConfigSwitches.insurance = false;
            ConfigSwitches.balancing = false;
            ConfigSwitches.referenceValidationType = "Must";
            ConfigSwitches.remoteEdging = true;
            ConfigSwitches.glazing = true;
            ConfigSwitches.frames = true;
            ConfigSwitches.specs = true;
            ConfigSwitches.specsSpecials = true;
            // Four lens group names are appended, and the flags entry is keyed by "Singlevision",
            // the first of them, holding a one-element list.
            ConfigSwitches.lensGroups.Add("Singlevision");
            ConfigSwitches.lensGroups.Add("Progressive");
            ConfigSwitches.lensGroups.Add("Bifocal");
            ConfigSwitches.lensGroups.Add("Office");
            ConfigSwitches.lensGroupsFlags.Add("Singlevision", new List<string> { "similarProducts" });
            ConfigSwitches.contactPhone = "555 0119";
            ConfigSwitches.contactFax = "";
            ConfigSwitches.webExUrl = "http://www.logmein123.com";
            ConfigSwitches.alwaysCto = true;
            ConfigSwitches.cto = false;
            ConfigSwitches.glazingWithoutShape = true;
            ConfigSwitches.centeringCorrection = false;
            ConfigSwitches.printNamesForBothSides = true;
            ConfigSwitches.informationButton = false;
            ConfigSwitches.retraceSpecsFlag = false;
            ConfigSwitches.TraceCountLimit = 50;
            ConfigSwitches.printClientOrderNo = true;
            ConfigSwitches.showOrderNo = true;
            ConfigSwitches.videoLearningUrl = "http://www.vendor.example/uk/video-learnings.html";
            ConfigSwitches.specialOptionsSelectionAvailable = false;
            ConfigSwitches.supportType = "website";
            ConfigSwitches.printIfShapeModified = true;
            ConfigSwitches.welcomeUrl = "http://club-uk.example";
            ConfigSwitches.differentProducts = true;
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();

            // Four frame materials, with no nature material unlike RDE. Metal, Cell and Titan
            // default to BevelType.None; Rimless defaults to Flat with DefaultPolish on, and none
            // of the four sets DefaultBevelPosRef.
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Metal",
                FrameMaterial = FrameMaterialType.Metal,
                DefaultBevel = BevelType.None
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Cell",
                FrameMaterial = FrameMaterialType.Cell,
                DefaultBevel = BevelType.None
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Rimless",
                FrameMaterial = FrameMaterialType.Rimless,
                DefaultBevel = BevelType.Flat,
                DefaultPolish = true
            });
            ConfigSwitches.frameMaterials.Add(new FrameMaterialElement
            {
                Name = "Titan",
                FrameMaterial = FrameMaterialType.Titan,
                DefaultBevel = BevelType.None
            });

            // Matches the Name of the first element added above, as in RDE.
            ConfigSwitches.defaultFrameMaterial = "Metal";

            // Eight bevel choices are appended, each marked for all four of Metal, Plastic,
            // Rimless and Titan. The Automatic entry uses an Auto position reference with no
            // BevelPos; the next three use a Front reference.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement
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
            // BevelPos values 0.1, 0.2 and 0.3 match the figures in these three names, so a change
            // to one should be carried into the other.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement
            {
                Name = "Frontparallel 0.1 mm",
                BevelType = BevelType.Bevel,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false,
                BevelPosRefType = BevelPosRefType.Front,
                BevelPos = 0.1
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement
            {
                Name = "Frontparallel 0.2 mm",
                BevelType = BevelType.Bevel,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false,
                BevelPosRefType = BevelPosRefType.Front,
                BevelPos = 0.2
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement
            {
                Name = "Frontparallel 0.3 mm",
                BevelType = BevelType.Bevel,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false,
                BevelPosRefType = BevelPosRefType.Front,
                BevelPos = 0.3
            });
            // The two flat entries carry MinEdgeThickness 1.8 and differ only in Polished and
            // Name; the grooved pair sets no MinEdgeThickness.
            ConfigSwitches.frameBevels.Add(new FrameBevelElement
            {
                Name = "Flat",
                BevelType = BevelType.Flat,
                MinEdgeThickness = 1.8,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement
            {
                Name = "Grooved",
                BevelType = BevelType.Grooved,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = false
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement
            {
                Name = "Flat & Polished",
                BevelType = BevelType.Flat,
                MinEdgeThickness = 1.8,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = true
            });
            ConfigSwitches.frameBevels.Add(new FrameBevelElement
            {
                Name = "Grooved & Polished",
                BevelType = BevelType.Grooved,
                Metal = true,
                Plastic = true,
                Rimless = true,
                Titan = true,
                Polished = true
            });

            ConfigSwitches.minBoxSizeEdging = "34;20";
            ConfigSwitches.correctHeight = false;
        }

        /// <summary>
        /// Matches OSC in reference mask, validation, order-number source and contact settings, but
        /// uses British English, sets no versionCode or overwriteLang, disables the plus card and
        /// shows the order number.
        /// </summary>
        private static void InitConfigWinFit_RAS()
        {
            ConfigSwitches.countryCode = "DE";
            ConfigSwitches.langCode = "en-GB";
            ConfigSwitches.orderTrackingLanguage = "EN";
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.plusCardType = "Disabled";
            ConfigSwitches.insurance = false;
            ConfigSwitches.orderNoGenerationType = "Reference";
            ConfigSwitches.showOrderNo = true;
            ConfigSwitches.contactPhone = "555 0118";
            ConfigSwitches.referenceMask = @"\d{0,9}";
            ConfigSwitches.referenceValidationType = "Must";
            // orderTrackingLanguage was already set to "EN" above; this second assignment leaves
            // the same value.
            ConfigSwitches.orderTrackingLanguage = "EN";
            ConfigSwitches.webExUrl = "https://support.example/remote";
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Materials shared by the WinFit base versions, added in pairs to materials and
        /// materialTypes as the profiles that fill them by hand do.
        /// </summary>
        private static void SetMaterialsFilterForWinFitBaseVersions()
        {
            // Each material is added with its type straight after it, so both lists grow by four.
            // Starting from two empty lists, position 0 holds "Plastic" and
            // "PlasticPolycarbonateTrivex", and position 3 holds "Stock" in both.
            ConfigSwitches.materials.Add("Plastic");
            ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
            ConfigSwitches.materials.Add("Mineral");
            ConfigSwitches.materialTypes.Add("Mineral");
            ConfigSwitches.materials.Add("Phototropic");
            ConfigSwitches.materialTypes.Add("Phototropic");
            ConfigSwitches.materials.Add("Stock");
            ConfigSwitches.materialTypes.Add("Stock");
        }

        /// <summary>
        /// Frame brands shared by the WinFit base versions; InitConfigWinFit appends the
        /// ForeignBrand entry afterwards.
        /// </summary>
        private static void SetFrameBrandsForWinFitBaseVersions()
        {
            // Each brand is built from three strings: a two-digit code, a name and a one-letter
            // code. The codes are string literals, so the leading zero of "01" is kept.
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("01", "Vellalor", "R"));
            ConfigSwitches.frameBrands.Add(new FrameBrandElement("27", "Porsche Design", "P"));
        }

        /// <summary>
        /// Applies the Australian profile, in English like the RAS profile.
        /// </summary>
        private static void InitConfigWinFit_RAU()
        {
            // Sets only country, culture, tracking language and the frames, specs, plus-card and
            // insurance switches, besides the shared lists.
            ConfigSwitches.countryCode = "AU";
            ConfigSwitches.langCode = "en-AU";
            ConfigSwitches.orderTrackingLanguage = "EN";
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.plusCardType = "Disabled";
            ConfigSwitches.insurance = false;
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// The base RAU setup must run first; the multi-customer switches are layered on top of it.
        /// </summary>
        private static void InitConfigWinFit_RAU_Internal()
        {
            InitConfigWinFit_RAU();
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.customerSelectionType = "CommentField2";
        }

        /// <summary>
        /// Applies the international profile. Like OSC it is in English for the German home market.
        /// </summary>
        private static void InitConfigWinFit_International()
        {
            // Compared with OSC it sets no versionCode, overwriteLang, reference mask, contact or
            // plus-card switches.
            ConfigSwitches.countryCode = "DE";
            ConfigSwitches.langCode = "en";
            ConfigSwitches.orderTrackingLanguage = "EN";
            ConfigSwitches.frames = false;
            ConfigSwitches.specs = false;
            ConfigSwitches.insurance = false;
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Applies the INS profile: the WinFit base version with its materials and frame brands.
        /// </summary>
        private static void InitConfigWinFit_INS()
        {
            // Only the two list helpers run, so every scalar switch keeps the value it had before;
            // AVV and TIR have the same body.
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Applies the AVV profile: the WinFit base version with its materials and frame brands.
        /// </summary>
        private static void InitConfigWinFit_AVV()
        {
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// The base AVV setup must run first; the multi-customer switches are layered on top of it.
        /// </summary>
        private static void InitConfigWinFit_AVV_Internal()
        {
            InitConfigWinFit_AVV();
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.customerSelectionType = "CommentField2";
        }

        /// <summary>
        /// Applies the TIR profile: the WinFit base version with its materials and frame brands.
        /// </summary>
        private static void InitConfigWinFit_TIR()
        {
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Applies the Belgian profile, in Dutch like the RNL profile.
        /// </summary>
        private static void InitConfigWinFit_RBE()
        {
            // Unlike RNL it sets none of the order-format, catalog, interface or export switches,
            // only culture, country, tracking language, remote edging, plus card and balancing.
            ConfigSwitches.countryCode = "BE";
            ConfigSwitches.langCode = "nl-BE";
            ConfigSwitches.orderTrackingLanguage = "NL";
            ConfigSwitches.remoteEdging = true;
            ConfigSwitches.plusCardType = "NameField";
            ConfigSwitches.balancing = true;
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// Applies the EGM profile, with the language and country of the EGM Digi preset.
        /// </summary>
        private static void InitConfigWinFit_EGM()
        {
            // Sets only the English culture, the country and the tracking language before the
            // shared lists, leaving every other switch as it was.
            ConfigSwitches.langCode = "en";
            ConfigSwitches.countryCode = "AE";
            ConfigSwitches.orderTrackingLanguage = "EN";
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }

        /// <summary>
        /// The base EGM setup must run first; the multi-customer switches are layered on top of it.
        /// </summary>
        private static void InitConfigWinFit_EGM_MuCu()
        {
            InitConfigWinFit_EGM();
            ConfigSwitches.multiCustomer = true;
            ConfigSwitches.customerSelectionType = "CommentField2";
        }

        /// <summary>
        /// Applies the ZSA profile. Its product groups are the ones WriteProductGroupsWinFitZSA
        /// handles, and the country is that of the ZSA Digi preset.
        /// </summary>
        private static void InitConfigWinFit_ZSA()
        {
            ConfigSwitches.countryCode = "EN";
            ConfigSwitches.langCode = "en";
            ConfigSwitches.orderTrackingLanguage = "EN";
            // Clearing first removes every product group set before this call, so the list holds
            // exactly the three entries added below.
            ConfigSwitches.productGroups.Clear();
            ConfigSwitches.productGroups.Add("All");
            ConfigSwitches.productGroups.Add("Vellalor");
            // This is one string containing commas, so it becomes a single list element, not
            // three.
            ConfigSwitches.productGroups.Add("Corning,Younger,GKB");
            SetMaterialsFilterForWinFitBaseVersions();
            SetFrameBrandsForWinFitBaseVersions();
        }
    }
}
