/*
 * Fills the shared static ConfigSwitches settings with preset values for different client builds.
 * The WinFit presets (NIV and RIM) assign every field they need directly, and each _Internal
 * variant runs its base preset first and then overrides a few fields. InitConfigWinOnline first
 * fills the lists and flags common to all WinOnline builds, then dispatches on
 * ConfigSwitches.versionCode to a per-code method that adds to or replaces those values. Because
 * every method writes the same static state, a later assignment replaces an earlier one, and these
 * methods never clear frameBrands, materials, materialTypes, addTracers or addInterfaces before
 * adding to them.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using ElteTro.OrderController;
using ElteTro.OrderEntry.Config;

namespace ClientConfigurationChooser
{
	public partial class ConfigChooser
	{
		/// <summary>
		/// The constructor does nothing: every preset method is static and writes only
		/// ConfigSwitches, so an instance carries no state of its own.
		/// </summary>
		public ConfigChooser()
		{
		}

		#region WinFit
		/// <summary>
		/// Sets the WinFit NIV preset: remote edging on, and frames, specs, glazing, balancing,
		/// insurance and the 3D viewer off. Two frame brands are appended to frameBrands, which
		/// this method does not clear first.
		/// </summary>
		private static void InitConfigWinFit_NIV()
		{
			// General
			ConfigSwitches.countryCode = "DE";
			ConfigSwitches.langCode = "hr";
			ConfigSwitches.orderTrackingLanguage = "EN";
			ConfigSwitches.frames = false;
			ConfigSwitches.specs = false;
			ConfigSwitches.remoteEdging = true;
			ConfigSwitches.glazing = false;
			ConfigSwitches.balancing = false;
			ConfigSwitches.frameBrands.Add(new FrameBrandElement("01", "Vellalor", "R"));
			ConfigSwitches.frameBrands.Add(new FrameBrandElement("27", "Porsche Design", "P"));
			ConfigSwitches.plusCardType = "Disabled";
			ConfigSwitches.nylorFramesEditable = false;
			ConfigSwitches.insurance = false;
			ConfigSwitches.orderNoGenerationType = "Reference";
			ConfigSwitches.contactPhone = "";
			// The pattern allows zero to nine digits, for example "123456789" but not
			// "1234567890". The RIM preset allows at most five. How the mask is applied together
			// with the "Must" validation type is decided by the code that reads these fields.
			ConfigSwitches.referenceMask = @"\d{0,9}";
			ConfigSwitches.referenceValidationType = "Must";
			ConfigSwitches.webExUrl = "https://lenssupport.example/mw0305l/mywebex/default.do?siteurl=lenssupport";
			ConfigSwitches.owedixCalc = "http://b2b.lensmaker.example/OWEdix/OWEdixService.asmx";
			ConfigSwitches.owedixSend = "http://orders.partner-one.example/OWEdix/OWEdixService.asmx";
			ConfigSwitches.owedixSend = "http://203.0.113.10/OWEdix/OWEdixService.asmx";
			ConfigSwitches.updateService = "OWEDIX";
			ConfigSwitches.welcomeUrl = "http://www.partner-one.example/hrv/";

			ConfigSwitches.statusViewType = "Disabled";

			ConfigSwitches.kisGlazingCompany = "";
			ConfigSwitches.kisGlazingTeam = "";
			ConfigSwitches.kisGlazingStreet = "";
			ConfigSwitches.kisGlazingTown = "";
			ConfigSwitches.combineCountryCodeCustNo = false;
			// custNoFormat is set to null rather than to an empty string, and
			// combineCountryCodeCustNo is off, so no customer-number format is configured for this
			// preset.
			ConfigSwitches.custNoFormat = null;
			ConfigSwitches.plusCardType = "NameField";
			ConfigSwitches.specialOptionsSelectionAvailable = true;
			ConfigSwitches.enable3DViewer = false;
		}

		/// <summary>
		/// Runs the full NIV preset first and then overrides it. The order matters:
		/// InitConfigWinFit_NIV assigns owedixSend, so setting the internal endpoint before that
		/// call would be overwritten.
		/// </summary>
		private static void InitConfigWinFit_NIV_Internal()
		{
			InitConfigWinFit_NIV();
			ConfigSwitches.multiCustomer = true;
			ConfigSwitches.customerSelectionType = "CommentField2";
			// Replaces the send endpoint chosen by InitConfigWinFit_NIV, while the calc endpoint
			// and all other NIV values stay as the base preset left them.
			ConfigSwitches.owedixSend = "http://192.168.2.47/OWEdix/OWEdixService.asmx";
		}

		/// <summary>
		/// Sets the WinFit RIM preset. It differs from NIV in language code, remote edging (off
		/// here), the reference mask length, the send and welcome endpoints, and the clearing of
		/// the old OWEdix endpoints.
		/// </summary>
		private static void InitConfigWinFit_RIM()
		{
			// General
			ConfigSwitches.countryCode = "DE";
			ConfigSwitches.langCode = "sl";
			ConfigSwitches.orderTrackingLanguage = "EN";
			ConfigSwitches.frames = false;
			ConfigSwitches.specs = false;
			ConfigSwitches.remoteEdging = false;
			ConfigSwitches.glazing = false;
			ConfigSwitches.balancing = false;
			ConfigSwitches.frameBrands.Add(new FrameBrandElement("01", "Vellalor", "R"));
			ConfigSwitches.frameBrands.Add(new FrameBrandElement("27", "Porsche Design", "P"));
			ConfigSwitches.plusCardType = "Disabled";
			ConfigSwitches.nylorFramesEditable = false;
			ConfigSwitches.insurance = false;
			ConfigSwitches.orderNoGenerationType = "Reference";

			ConfigSwitches.contactPhone = "";
			ConfigSwitches.referenceMask = @"\d{0,5}";
			ConfigSwitches.referenceValidationType = "Must";
			ConfigSwitches.webExUrl = "https://lenssupport.example/mw0305l/mywebex/default.do?siteurl=lenssupport";
			ConfigSwitches.owedixCalc = "http://b2b.lensmaker.example/OWEdix/OWEdixService.asmx";
			ConfigSwitches.owedixSend = "http://orders.partner-two.example/OWEdix/OWEdixService.asmx";
			// The chained assignment sets both owedixCalcOld and owedixSendOld to empty. The NIV
			// preset does not touch these two fields, so under NIV they keep whatever value they
			// had before.
			ConfigSwitches.owedixCalcOld = ConfigSwitches.owedixSendOld = string.Empty;
			ConfigSwitches.updateService = "OWEDIX";
			ConfigSwitches.welcomeUrl = "http://www.partner-two.example/";

			ConfigSwitches.statusViewType = "Disabled";

			ConfigSwitches.kisGlazingCompany = "";
			ConfigSwitches.kisGlazingTeam = "";
			ConfigSwitches.kisGlazingStreet = "";
			ConfigSwitches.kisGlazingTown = "";
			ConfigSwitches.combineCountryCodeCustNo = false;
			ConfigSwitches.custNoFormat = null;
			ConfigSwitches.plusCardType = "NameField";
			ConfigSwitches.specialOptionsSelectionAvailable = true;
			ConfigSwitches.enable3DViewer = false;
		}

		/// <summary>
		/// Mirrors the NIV internal variant by running the RIM preset and then switching to
		/// multi-customer mode. Unlike that variant, it keeps the send endpoint that RIM set.
		/// </summary>
		private static void InitConfigWinFit_RIM_Internal()
		{
			InitConfigWinFit_RIM();
			ConfigSwitches.multiCustomer = true;
			ConfigSwitches.customerSelectionType = "CommentField2";
		}
		#endregion

		#region WinOnline
		/// <summary>
		/// Builds the settings shared by every WinOnline build: tracer lists, general switches,
		/// interfaces, product groups, progression filters, options, frame materials and bevels. It
		/// then calls the per-code method. Those methods run last, so their assignments and Clear
		/// calls take precedence over anything set here.
		/// </summary>
		private static void InitConfigWinOnline()
		{
			// Tracers
			ConfigSwitches.removeTracers.AddRange(new string[] {
				"Topcon", "Briot Scanform", "Essilor Kappa", "Essilor Tess", "Hoya GT 1000", "Hoya GT 3000" });

			ConfigSwitches.manualImport = false;

			ConfigSwitches.addTracers.AddRange(new string[] {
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
				"Indo/Sch\u00F6ne Combimax",
				"Indo/Sch\u00F6ne Tracer 3D Teleform",
				"Indo/Sch\u00F6ne CNC 3DA",
				"Essilor Kappa (Essilor)",
				"Essilor Kappa (OMA)",
				"Essilor Mr. Blue (OMA)",
				"Essilor Mr. Orange (OMA)",
				"Essilor Mr. Orange LAN (OMA)",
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
				"Huvitz Kaiser (HUVITZ)",
				"Huvitz (HUVITZ)",
				"Huvitz (DCS/OMA)" });

			// General
			ConfigSwitches.plusCardType = "CommentField2";
			ConfigSwitches.insurance = false;
			ConfigSwitches.diameterFromCalculation = true;
			ConfigSwitches.glazing = true;
			ConfigSwitches.specsSpecials = false;
			ConfigSwitches.centeringHorBifo = "Near";

			ConfigSwitches.statusViewType = "Grid";

			// These switches fix diameter and path handling for WinOnline, using elliptic rather
			// than flat diameters, and select the B2bOptic order format.
			ConfigSwitches.WinFitSurfacesPath = false;
			ConfigSwitches.ellipticDiameter = true;
			ConfigSwitches.flatDiameter = false;
			ConfigSwitches.updateService = "OWEDIX";
			ConfigSwitches.balancing = true;
			ConfigSwitches.defaultIndividualData = true;
			ConfigSwitches.realPD = false;
			ConfigSwitches.orderFormat = "B2bOptic";
			ConfigSwitches.frameManagement = false;
			ConfigSwitches.detailStatus = true;
			ConfigSwitches.detailProductionStatus = false;
			// The default groove depth and width are both set to 0.6. FrameBevelElement entries of
			// type Grooved further down carry no groove values of their own.
			ConfigSwitches.DefaultGrooveDepth = 0.6;
			ConfigSwitches.DefaultGrooveWidth = 0.6;

			ConfigSwitches.showPrinterSelectionDialog = true;
			ConfigSwitches.drawBoundingBoxOnCalcPrintout = true;

			// Twelve third-party interface names are appended to addInterfaces. Nothing here
			// clears that list first.
			ConfigSwitches.addInterfaces.Add("Amparex");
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

			ConfigSwitches.bulkOrder = true;
			ConfigSwitches.showExtOrderNo = true;
			ConfigSwitches.showDeliveryNoteNo = true;

			// Fills productGroups with the German defaults for every WinOnline code. ODE,
			// ODE_MuCu, OAT and OAT_MuCu call the same method again later, while OIT clears
			// productGroups and supplies its own list.
			SetDefaultProductGroupsGerman();

			// Three entries set ShowFlexProducts and ItemType "Progression" with one to four Value
			// fields. The Flex entry sets only Name, Value1 = 0 and its filter type, so its other
			// properties keep their defaults.
			ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Regular", Value1 = 18, Value2 = 19, Value3 = 20, ProgressionFilterType = ProgressionFilterType.Regular, ShowFlexProducts = true, ItemType = "Progression" });
			ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Medium", Value1 = 16, ProgressionFilterType = ProgressionFilterType.Medium, ShowFlexProducts = true, ItemType = "Progression" });
			ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Short", Value1 = 11, Value2 = 13, Value3 = 14, Value4 = 17, ProgressionFilterType = ProgressionFilterType.Short, ShowFlexProducts = true, ItemType = "Progression" });
			ConfigSwitches.progressionFilters.Add(new FilterEntry() { Name = "Flex", Value1 = 0, ProgressionFilterType = ProgressionFilterType.Flex });

			// UV 400 and Guarantee are added for every code. OIT and OIT_Internal2 clear options
			// and add these two again with their own display text, so the list does not end up
			// with duplicates.
			ConfigSwitches.options.Add(new OptionElement("UV 400", "UV"));
			ConfigSwitches.options.Add(new OptionElement("Guarantee", "GVL"));
			ConfigSwitches.exportInternalData = true;

			// All three frame materials default to BevelType.None.
			ConfigSwitches.frameMaterials.Add(new FrameMaterialElement() { Name = "Metal", FrameMaterial = FrameMaterialType.Metal, DefaultBevel = BevelType.None });
			ConfigSwitches.frameMaterials.Add(new FrameMaterialElement() { Name = "Cell", FrameMaterial = FrameMaterialType.Cell, DefaultBevel = BevelType.None });
			ConfigSwitches.frameMaterials.Add(new FrameMaterialElement() { Name = "Rimless", FrameMaterial = FrameMaterialType.Rimless, DefaultBevel = BevelType.None });

			// BevelPos is read against BevelPosRefType. "Automatic" sets no BevelPos,
			// "Frontparallel" uses 0.35 with the Front reference, and "Centered" and "1/3:2/3" use
			// 50 and 34 with the Relation reference. The Flat and Grooved entries set neither
			// field, and the two Polished entries differ from them only in Polished = true.
			ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Automatic", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Auto });
			ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Frontparallel", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Front, BevelPos = 0.35 });
			ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Centered", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Relation, BevelPos = 50 });
			ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "1/3:2/3", BevelType = BevelType.Bevel, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false, BevelPosRefType = BevelPosRefType.Relation, BevelPos = 34 });
			ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Flat", BevelType = BevelType.Flat, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false });
			ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Grooved", BevelType = BevelType.Grooved, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = false });
			ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Flat & Polished", BevelType = BevelType.Flat, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = true });
			ConfigSwitches.frameBevels.Add(new FrameBevelElement() { Name = "Grooved & Polished", BevelType = BevelType.Grooved, Metal = true, Plastic = true, Rimless = true, Titan = true, Polished = true });

			// Several codes share one method: HLZ and TALRANOR share one, and ACL, ACL_MuCu, DYO
			// and DYO_MuCu share another. Any difference between those codes has to be handled
			// inside the shared method, because the code is not passed to it.
			switch(ConfigSwitches.versionCode)
			{
				// The switch has no default branch, so a versionCode that matches no case keeps
				// only the shared settings above, and language code, contact numbers and materials
				// are not set for it.
				case "ODE":
					InitConfigWinOnline_ODE();
					break;
				case "ODE_MuCu":
					InitConfigWinOnline_ODE_MuCu();
					break;
				case "OIT":
					InitConfigWinOnline_OIT();
					break;
				case "OIT_MuCu":
					InitConfigWinOnline_OIT_MuCu();
					break;
				case "OIT_Internal2":
					InitConfigWinOnline_OIT_Internal2();
					break;
				case "OAT":
					InitConfigWinOnline_OAT();
					break;
				case "OAT_MuCu":
					InitConfigWinOnline_OAT_MuCu();
					break;
				case "ODE_Internal":
					InitConfigWinOnline_ODE_Internal();
					break;
				case "OIT_Internal":
					InitConfigWinOnline_OIT_Internal();
					break;
				case "OFR_Internal":
					InitConfigWinOnline_OFR_Internal();
					break;
				case "ODE_Demo":
					InitConfigWinOnline_ODE_Demo();
					break;
				case "HLZ":
				case "TALRANOR":
					InitConfigWinOnline_HLZ();
					break;
				case "VAW":
					InitConfigWinOnline_VAW();
					break;
				case "OCH":
					InitConfigWinOnline_OCH();
					break;
				case "OCH_MuCu":
					InitConfigWinOnline_OCH_MuCu();
					break;
				case "OFR":
					InitConfigWinOnline_OFR();
					break;
				case "ORU":
					InitConfigWinOnline_ORU();
					break;
				case "ACL":
				case "ACL_MuCu":
				case "DYO":
				case "DYO_MuCu":
					InitConfigWinOnline_ACL_DYO();
					break;
				case "OGB":
					InitConfigWinOnline_OGB();
					break;
				case "OGB_MuCu":
					InitConfigWinOnline_OGB_MuCu();
					break;
				case "OSE":
					InitConfigWinOnline_OSE();
					break;
				case "OSE_MuCu":
					InitConfigWinOnline_OSE_MuCu();
					break;
				case "OSE_Internal":
					InitConfigWinOnline_OSE_Internal();
					break;
				case "OAU":
					InitConfigWinOnline_OAU();
					break;
				case "OHR":
					InitConfigWinOnline_OHR();
					break;
				case "Branedex":
					InitConfigWinOnline_Branedex();
					break;

			}
		}

		/// <summary>
		/// Branedex takes the full OSE preset and then turns on multi-customer mode. This is the
		/// same pattern the _MuCu variants of OIT use.
		/// </summary>
		private static void InitConfigWinOnline_Branedex()
		{
			InitConfigWinOnline_OSE();
			ConfigSwitches.multiCustomer = true;
		}

		/// <summary>
		/// Sets the German preset: contact numbers, a reference mask of up to ten characters of any
		/// kind, and the German language code. It also appends two materials together with their
		/// types, added in pairs so the materials and materialTypes lists grow by the same count.
		/// </summary>
		private static void InitConfigWinOnline_ODE()
		{
			ConfigSwitches.contactPhone = "0800 5550 0103";
			ConfigSwitches.calcPhone = "0800 5550 0101";
			ConfigSwitches.contactFax = "+49 (0) 30 5550121";
			ConfigSwitches.contactFaxInternational = "+49 (0) 30 / 5550120";

			ConfigSwitches.referenceMask = @".{0,10}";

			SetDefaultProductGroupsGerman();

			ConfigSwitches.materials.Add("Plastic");
			ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
			ConfigSwitches.materials.Add("Mineral");
			ConfigSwitches.materialTypes.Add("Mineral");

			ConfigSwitches.langCode = "de-DE";
			ConfigSwitches.maximumPrecision = true;
			ConfigSwitches.secondPair = true;

			// Nahkomfort is added with ForEachSideAvailable set to false. The OAT presets add the
			// same option without setting that property.
			ConfigSwitches.options.Add(new OptionElement("Nahkomfort", "NKF") { ForEachSideAvailable = false });
		}

		/// <summary>
		/// Repeats every ODE assignment and adds multiCustomer instead of calling
		/// InitConfigWinOnline_ODE. A change to ODE has to be copied here by hand to keep the two
		/// in step.
		/// </summary>
		private static void InitConfigWinOnline_ODE_MuCu()
		{
			ConfigSwitches.contactPhone = "0800 5550 0103";
			ConfigSwitches.calcPhone = "0800 5550 0101";
			ConfigSwitches.contactFax = "+49 (0) 30 5550121";
			ConfigSwitches.contactFaxInternational = "+49 (0) 30 / 5550120";

			ConfigSwitches.referenceMask = @".{0,10}";

			SetDefaultProductGroupsGerman();

			ConfigSwitches.materials.Add("Plastic");
			ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
			ConfigSwitches.materials.Add("Mineral");
			ConfigSwitches.materialTypes.Add("Mineral");

			ConfigSwitches.langCode = "de-DE";

			ConfigSwitches.multiCustomer = true;
			ConfigSwitches.maximumPrecision = true;
			ConfigSwitches.secondPair = true;

			ConfigSwitches.options.Add(new OptionElement("Nahkomfort", "NKF") { ForEachSideAvailable = false });
		}

		/// <summary>
		/// Sets the Italian preset. It replaces the German product groups and the shared options,
		/// adds a third material (Phototropic) with its type, and enables the card printer.
		/// </summary>
		private static void InitConfigWinOnline_OIT()
		{
			ConfigSwitches.contactPhone = "+39 02 5550188";
			ConfigSwitches.calcPhone = "+39 02 5550188";
			ConfigSwitches.contactFax = "";
			ConfigSwitches.contactFaxInternational = "+49 (0) 30 / 5550120";

			ConfigSwitches.referenceMask = @".{0,10}";

			// Clearing removes the German groups added by SetDefaultProductGroupsGerman in
			// InitConfigWinOnline. Without it, the Italian groups would be appended after the
			// German ones.
			ConfigSwitches.productGroups.Clear();

			ConfigSwitches.productGroups.Add("Comfort Gold");
			ConfigSwitches.productGroups.Add("Comfort Silver");
			ConfigSwitches.productGroups.Add("Comfort Bronze");
			ConfigSwitches.productGroups.Add("Sport+Fashion");
			ConfigSwitches.productGroups.Add("Stock");
			ConfigSwitches.productGroups.Add("O\u2019Clever \u2013 listino netto");
			ConfigSwitches.productGroups.Add("Lenti in Promozione");
			ConfigSwitches.productGroups.Add("Private Label");

			ConfigSwitches.materials.Add("Plastic");
			ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
			ConfigSwitches.materials.Add("Mineral");
			ConfigSwitches.materialTypes.Add("Mineral");
			ConfigSwitches.materials.Add("Phototropic");
			ConfigSwitches.materialTypes.Add("Phototropic");

			ConfigSwitches.cardPrinter = true;

			// Removes the UV 400 and Guarantee entries added in InitConfigWinOnline. They are
			// added again here, with Italian display text and a tooltip on the UV entry, so each
			// appears only once.
			ConfigSwitches.options.Clear();
			ConfigSwitches.options.Add(new OptionElement("UV 400", "UV") { DisplayText = "Filtro UV", ToolTip = "solo in combin. con colore" });
			ConfigSwitches.options.Add(new OptionElement("Guarantee", "GVL"));

			ConfigSwitches.maximumPrecision = true;
			ConfigSwitches.secondPair = true;
		}

		/// <summary>
		/// Runs the whole OIT preset and then enables multi-customer mode. OIT_Internal2 builds on
		/// this method.
		/// </summary>
		private static void InitConfigWinOnline_OIT_MuCu()
		{
			InitConfigWinOnline_OIT();
            ConfigSwitches.multiCustomer = true;
        }

        /// <summary>
        /// The call chain runs OIT, then OIT_MuCu, then this method. Options are cleared a second
        /// time and rebuilt as the two OIT entries plus four more with codes FK1 to FK4.
        /// </summary>
        private static void InitConfigWinOnline_OIT_Internal2()
		{
			InitConfigWinOnline_OIT_MuCu();
			ConfigSwitches.options.Clear();
			ConfigSwitches.options.Add(new OptionElement("UV 400", "UV") { DisplayText = "Filtro UV", ToolTip = "solo in combin. con colore" });
			ConfigSwitches.options.Add(new OptionElement("Guarantee", "GVL"));
			ConfigSwitches.options.Add(new OptionElement("Occhiali Cerchiati", "FK1"));
			ConfigSwitches.options.Add(new OptionElement("Occhiali Nylor", "FK2"));
			ConfigSwitches.options.Add(new OptionElement("Occhiali Glasant", "FK3"));
			ConfigSwitches.options.Add(new OptionElement("Occhiali Sport", "FK4"));
		}

		/// <summary>
		/// The Austrian preset matches ODE apart from its phone numbers, its de-AT language code
		/// and a Nahkomfort option that keeps the default ForEachSideAvailable.
		/// </summary>
		private static void InitConfigWinOnline_OAT()
		{
			ConfigSwitches.contactPhone = "+49 30 5550141";
			ConfigSwitches.calcPhone = "+49 180 5550133";
			ConfigSwitches.contactFax = "";
			ConfigSwitches.contactFaxInternational = "+49 (0) 30 / 5550120";

			ConfigSwitches.referenceMask = @".{0,10}";

			SetDefaultProductGroupsGerman();

			ConfigSwitches.materials.Add("Plastic");
			ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
			ConfigSwitches.materials.Add("Mineral");
			ConfigSwitches.materialTypes.Add("Mineral");

			ConfigSwitches.langCode = "de-AT";
			ConfigSwitches.maximumPrecision = true;
			ConfigSwitches.secondPair = true;

			ConfigSwitches.options.Add(new OptionElement("Nahkomfort", "NKF"));
		}

		/// <summary>
		/// Like ODE_MuCu, this repeats the full OAT body plus multiCustomer rather than calling
		/// InitConfigWinOnline_OAT, so the two methods must be edited together.
		/// </summary>
		private static void InitConfigWinOnline_OAT_MuCu()
		{
			ConfigSwitches.contactPhone = "+49 30 5550141";
			ConfigSwitches.calcPhone = "+49 180 5550133";
			ConfigSwitches.contactFax = "";
			ConfigSwitches.contactFaxInternational = "+49 (0) 30 / 5550120";

			ConfigSwitches.referenceMask = @".{0,10}";

			SetDefaultProductGroupsGerman();

			ConfigSwitches.materials.Add("Plastic");
			ConfigSwitches.materialTypes.Add("PlasticPolycarbonateTrivex");
			ConfigSwitches.materials.Add("Mineral");
			ConfigSwitches.materialTypes.Add("Mineral");

			ConfigSwitches.langCode = "de-AT";

			ConfigSwitches.multiCustomer = true;
			ConfigSwitches.maximumPrecision = true;
			ConfigSwitches.secondPair = true;

			ConfigSwitches.options.Add(new OptionElement("Nahkomfort", "NKF"));
		}
		#endregion
	}
}
