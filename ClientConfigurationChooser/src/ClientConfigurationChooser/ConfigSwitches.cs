/*
 * Holds the client's settings as public static state: mutable fields and two auto-properties, each
 * starting from its initializer or from the language default (false, 0 or null). Many fields carry
 * a ConfigSwitch attribute with a caption string, the constant -1, a ConfigCategory value and a
 * section name. A few of those attributes also pass a string array. Fields without the attribute
 * are plain statics. There are no methods, so the class enforces no order of calls, and a write to
 * any field is seen by every reader in the application domain until it is reassigned.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using ElteTro.OrderEntry.Config;



namespace ClientConfigurationChooser
{
    /// <summary>
    /// Not declared static, so the class can be instantiated, but it has no instance members. Every
    /// value lives on the type and is reached as ConfigSwitches.name, so all callers share one
    /// copy.
    /// </summary>
    public class ConfigSwitches
    {
        /// <summary>
        /// Both auto-properties lack initializers, so they start as null rather than empty.
        /// Comparing them with == against "" or calling string members on them fails to behave as
        /// for an empty string until they are set.
        /// </summary>
        public static string mainWebUrl { get; set; }
        public static string mainWebUrlCaption { get; set; }

        /// <summary>
        /// The collection settings start as empty, non-null lists, so readers can enumerate them or
        /// call Count and Contains at once. List&lt;T&gt; accepts duplicates, so adding the same
        /// element twice keeps both copies.
        /// </summary>
        public static List<FrameBrandElement> frameBrands = new List<FrameBrandElement>();
        public static List<string> productGroups = new List<string>();
        public static List<string> materials = new List<string>();
        public static List<string> materialTypes = new List<string>();
        public static List<string> lensGroups = new List<string>();
        /// <summary>
        /// The three dictionaries use the default string comparer, so keys are case-sensitive: "SV"
        /// and "sv" are separate entries. Add throws ArgumentException on an existing key while the
        /// indexer setter overwrites it, and reading an absent key through the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> lensGroupsPGFilters = new Dictionary<string, string>();
        /// <summary>
        /// Each key maps to its own List&lt;string&gt;, and the dictionary starts empty. A list
        /// must therefore be created and stored under a key before flags can be appended for it.
        /// </summary>
        public static Dictionary<string, List<string>> lensGroupsFlags = new Dictionary<string, List<string>>();
        public static Dictionary<string, string> lensGroupsTypes = new Dictionary<string, string>();
        public static List<FilterEntry> progressionFilters = new List<FilterEntry>();
        public static List<FilterEntry> indexFilters = new List<FilterEntry>();
        public static List<FrameMaterialElement> frameMaterials = new List<FrameMaterialElement>();
        /// <summary>
        /// No initializer, so this string starts as null, not "". Code that tests it with
        /// string.IsNullOrEmpty treats both states alike, but == "" does not.
        /// </summary>
        public static string defaultFrameMaterial;
        public static List<FrameBevelElement> frameBevels = new List<FrameBevelElement>();
        public static List<EntryTypeElement> entryTypes = new List<EntryTypeElement>();
        public static bool edgingRemarks = false;
        /// <summary>
        /// The add and remove lists are independent and both start empty. Nothing in this class
        /// stops the same name from being in both at once.
        /// </summary>
        public static List<string> addInterfaces = new List<string>();
        public static List<string> removeInterfaces = new List<string>();

        public static bool dontModifyProductGroups = false;
        /// <summary>
        /// No initializer, so client is null until assigned. Member access on it before then throws
        /// NullReferenceException.
        /// </summary>
        public static Client client;
        /// <summary>
        /// Every ConfigSwitch in this class passes -1 as its second argument. The third and fourth
        /// arguments vary, here ConfigCategory.General with the section string "productFilter".
        /// </summary>
        [ConfigSwitch("Show products without product group in all groups", -1, ConfigCategory.General, "productFilter")]
        public static bool useSF6ProductGroupFilter = false;
        [ConfigSwitch("Language code", -1, ConfigCategory.General, "language")]
        public static string langCode = "de-DE";
        public static bool overwriteLang;
        [ConfigSwitch("Language code for order tracking", -1, ConfigCategory.General, "language")]
        public static string orderTrackingLanguage = "";
        /// <summary>
        /// versionCode has no initializer, so it is null at start even though it carries a
        /// ConfigSwitch. Most string settings here start as "" or String.Empty, and those two are
        /// equal values.
        /// </summary>
        [ConfigSwitch("Version code of the program", -1, ConfigCategory.General, "applicationData")]
        public static string versionCode;
        [ConfigSwitch("Alternative language code for missing texts in the language", -1, ConfigCategory.General, "language")]
        public static string alternativeLanguage = String.Empty;
        [ConfigSwitch("Allow to open the frame browser", -1, ConfigCategory.General, "applicationData")]
        public static bool frameManagement = true;
        [ConfigSwitch("Enable frame orders", -1, ConfigCategory.General, "applicationData")]
        public static bool frames = false;
        [ConfigSwitch("Enable specs orders", -1, ConfigCategory.General, "applicationData")]
        public static bool specs = false;
        [ConfigSwitch("Enable special specs orders (complete specs)", -1, ConfigCategory.General, "applicationData")]
        public static bool specsSpecials = false;
        [ConfigSwitch("Show product codes in the combobox", -1, ConfigCategory.General, "applicationData")]
        public static bool showProductCodesInSelection = true;
        [ConfigSwitch("Show product codes after the product selection", -1, ConfigCategory.General, "applicationData")]
        public static bool showProductCodesAfterSelection = false;
        /// <summary>
        /// Plain int with no attribute, starting at 0. Any attribute-based reflection over this
        /// class would not see it.
        /// </summary>
        public static int TraceCountLimit = 0;
        [ConfigSwitch("Enable edging orders", -1, ConfigCategory.General, "applicationData")]
        public static bool remoteEdging = true;
        [ConfigSwitch("Allow remote drilling", -1, ConfigCategory.General, "applicationData")]
        public static bool remoteDrilling = false;
        [ConfigSwitch("Enable glazing orders", -1, ConfigCategory.General, "applicationData")]
        public static bool glazing = false;
        /// <summary>
        /// Unlike the lists at the top, glazingLabs has no initializer and is null until assigned.
        /// A foreach or Count on it before then throws NullReferenceException. glazingLabOrderTypes
        /// likewise starts as null.
        /// </summary>
        public static List<GlazingLabElement> glazingLabs;
        public static string glazingLabOrderTypes;
        [ConfigSwitch("If the user can send glazing orders without giving frame informations", -1, ConfigCategory.General, "applicationData")]
        public static bool allowGlazingOrdersWithoutFrameInfos = false;
        [ConfigSwitch("Allow balancing lens selection", -1, ConfigCategory.General, "applicationData")]
        public static bool balancing = false;
        [ConfigSwitch("Enable the devDiameter flag", -1, ConfigCategory.General, "applicationData")]
        public static bool devDiameter = true;
        [ConfigSwitch("Show the centering control on Order view", -1, ConfigCategory.General, "applicationData")]
        public static bool showCenteringControl = true;
        /// <summary>
        /// A nullable bool starting as null, which is a third state beside true and false.
        /// insurance == true evaluates to false for null, GetValueOrDefault() yields false, and
        /// reading .Value while it is null throws InvalidOperationException.
        /// </summary>
        [ConfigSwitch("Enable the insurance flag", -1, ConfigCategory.General, "applicationData")]
        public static bool? insurance = null;
        [ConfigSwitch("Set special flag (used for backend)", -1, ConfigCategory.Interface, "interfaces")]
        public static bool backToricFlagN = false;
        [ConfigSwitch("Set flag to process the order manually (used for backend)", -1, ConfigCategory.Interface, "interfaces")]
        public static bool processManuallyFlag = false;
        [ConfigSwitch("Set flag to process the order manually when the comment is filled (used for backend)", -1, ConfigCategory.Interface, "interfaces")]
        public static bool processManuallyWhenCommentFlag = true;
        [ConfigSwitch("Set flag to process the order manually when balancing lens is selected (used for backend)", -1, ConfigCategory.Interface, "interfaces")]
        public static bool processManuallyWhenBalancingFlag = false;
        /// <summary>
        /// export starts false. orderToFile, on the next switch, is a bool? with no initializer, so
        /// it also starts as null, the same starting state as the explicit = null on
        /// exportLensPrice.
        /// </summary>
        [ConfigSwitch("Export orders locally (no sending)", -1, ConfigCategory.Interface, "interfaces")]
        public static bool export = false;
        [ConfigSwitch("Export orders locally (additional to sending)", -1, ConfigCategory.Interface, "interfaces")]
        public static bool? orderToFile;
        [ConfigSwitch("Order path for local exports", -1, ConfigCategory.Interface, "interfaces")]
        public static string orderPath = "";
        [ConfigSwitch("Overwrite order path for local exports", -1, ConfigCategory.Interface, "interfaces")]
        public static bool orderPathOverwrite = false;
        /// <summary>
        /// By caption, orderPath2 goes with exportOrderFormat2 (the secondary format), just as
        /// orderPath goes with exportOrderFormat. All four start as "", and nothing in the class
        /// links them beyond the captions.
        /// </summary>
        [ConfigSwitch("Order path for local exports with the secondary order format", -1, ConfigCategory.Interface, "interfaces")]
        public static string orderPath2 = "";
        /// <summary>
        /// custLettersPath has no initializer and no attribute, so it starts as null, unlike the
        /// empty-string path settings around it.
        /// </summary>
        public static string custLettersPath;
        [ConfigSwitch("Order format for sending", -1, ConfigCategory.Interface, "interfaces")]
        public static string orderFormat = "";
        [ConfigSwitch("Order format for local exports", -1, ConfigCategory.Interface, "interfaces")]
        public static string exportOrderFormat = "";
        [ConfigSwitch("Secondary order format for local exports", -1, ConfigCategory.Interface, "interfaces")]
        public static string exportOrderFormat2 = "";
        [ConfigSwitch("Export lens prices", -1, ConfigCategory.Interface, "interfaces")]
        public static bool? exportLensPrice = null;
        [ConfigSwitch("Export lens descriptions", -1, ConfigCategory.Interface, "interfaces")]
        public static bool exportLensDescription = false;

        [ConfigSwitch("Input mask for the reference field", -1, ConfigCategory.General, "applicationData")]
        public static string referenceMask = "";
        [ConfigSwitch("Conversion rule for the reference field", -1, ConfigCategory.General, "applicationData")]
        public static string referenceConversion = "";
        [ConfigSwitch("Send orders with the central customer number", -1, ConfigCategory.General, "applicationData")]
        public static bool useCentralCustNo = false;
        [ConfigSwitch("Enable personal number field", -1, ConfigCategory.General, "applicationData")]
        public static bool enableStaffNumber = false;
        /// <summary>
        /// Holds only a number and starts at 0. This class puts no range check on it, so any int,
        /// including negatives, can be stored.
        /// </summary>
        [ConfigSwitch("Limitation of the comment field", -1, ConfigCategory.General, "applicationData")]
        public static int commentLength = 0;
        /// <summary>
        /// Some ConfigSwitch attributes add a fifth argument, a string array. Here it lists
        /// "Disabled", "NameField", "Button" and "CommentField2".
        /// </summary>
        [ConfigSwitch("Input type for the pluscard", -1, ConfigCategory.General, "applicationData", new string[] { "Disabled", "NameField", "Button", "CommentField2" })]
        public static string plusCardType = "";
        /// <summary>
        /// The array's first entry is "", which is also the field's starting value.
        /// </summary>
        [ConfigSwitch("Customer number entry field", -1, ConfigCategory.General, "applicationData", new string[] { "", "CommentField2", "ReferenceField2" })]
        public static string customerSelectionType = "";
        [ConfigSwitch("Support configuration page (internal support)", -1, ConfigCategory.General, "applicationData")]
        public static bool support = true;
        [ConfigSwitch("Enable price display and calcualtion", -1, ConfigCategory.General, "applicationData")]
        public static bool price = false;


        [ConfigSwitch("Enable online thickness calculation", -1, ConfigCategory.General, "applicationData")]
        public static bool onlineCalculation = true;

        public static int ManualList = 1;
        public static bool diameterFromCalculation = false;
        /// <summary>
        /// The array holds "Date" and "Reference", and the field starts as "Date". String == is
        /// ordinal and case-sensitive, so "date" would not equal "Date" in a comparison against
        /// these entries.
        /// </summary>
        [ConfigSwitch("Scheme how to generate the order number", -1, ConfigCategory.Interface, "interfaces", new string[] { "Date", "Reference" })]
        public static string orderNoGenerationType = "Date";
        /// <summary>
        /// The contact phone and fax start with non-empty text, while calcPhone and
        /// contactFaxInternational start empty.
        /// </summary>
        [ConfigSwitch("Telephone number in help screen and printouts", -1, ConfigCategory.Help, "help")]
        public static string contactPhone = "01234 / 567890";
        [ConfigSwitch("Telephone on calc printout", -1, ConfigCategory.Help, "help")]
        public static string calcPhone = "";
        [ConfigSwitch("Fax number in help screen and printouts", -1, ConfigCategory.Help, "help")]
        public static string contactFax = "01234 / 567891";
        [ConfigSwitch("International telephone number on printouts", -1, ConfigCategory.Help, "help")]
        public static string contactFaxInternational = string.Empty;
        /// <summary>
        /// Starts as "Optional", the first of the three array entries "Optional", "Must" and
        /// "Unique".
        /// </summary>
        [ConfigSwitch("Validation type for reference field", -1, ConfigCategory.General, "applicationData", new string[] { "Optional", "Must", "Unique" })]
        public static string referenceValidationType = "Optional";
        /// <summary>
        /// The split flag starts false. The glass and technical phone and e-mail fields that follow
        /// all start as String.Empty, so they are present but blank.
        /// </summary>
        [ConfigSwitch("If the Hotline-Support-Page should display seperate phone numbers and mail addresses for glass and technical support", -1, ConfigCategory.Help, "help")]
        public static bool hotlineSupportTextSplittetForGlassAndTechnical = false;
        [ConfigSwitch("Phone number displayed for glass support", -1, ConfigCategory.Help, "help")]
        public static string hotlineSupportPhoneGlass = string.Empty;
        [ConfigSwitch("E-mail address displayed for glass support", -1, ConfigCategory.Help, "help")]
        public static string hotlineSupportEmailGlass = string.Empty;
        [ConfigSwitch("Phone number displayed for technical support", -1, ConfigCategory.Help, "help")]
        public static string hotlineSupportPhoneTechnical = string.Empty;
        [ConfigSwitch("E-mail address displayed for technical support", -1, ConfigCategory.Help, "help")]
        public static string hotlineSupportEmailTechnical = string.Empty;
        [ConfigSwitch("Web address displayed for technical support", -1, ConfigCategory.Help, "help")]
        public static string webHelpUrl = "";
        [ConfigSwitch("Mail address displayed for technical support", -1, ConfigCategory.Help, "help")]
        public static string contactMail = "";
        /// <summary>
        /// Plain statics with no attribute. Both centering strings start as "Far".
        /// </summary>
        public static string webExUrl = "";
        public static string videoLearningUrl = "";
        public static string centeringHorBifo = "Far";
        public static string centeringHorDegressive = "Far";
        /// <summary>
        /// Starts as "Browser", the first entry of its array. The category is OrderManagement but
        /// the section string is "applicationData", so category and section do not always
        /// correspond.
        /// </summary>
        [ConfigSwitch("Status page type in order view", -1, ConfigCategory.OrderManagement, "applicationData", new string[] { "Browser", "Grid", "Disabled" })]
        public static string statusViewType = "Browser";
        public static bool WinFitSurfacesPath = true;
        /// <summary>
        /// These four import settings use the section "interface", a different string from the
        /// "interfaces" used by the export settings above. Exact-string matching keeps the two
        /// groups apart.
        /// </summary>
        [ConfigSwitch("Active interface", -1, ConfigCategory.Interface, "interface")]
        public static string activeInterface = "";
        [ConfigSwitch("Directly show order entry after import", -1, ConfigCategory.Interface, "interface")]
        public static bool directOrderEntry = false;
        [ConfigSwitch("Import path of active interface", -1, ConfigCategory.Interface, "interface")]
        public static string importPath = "";
        [ConfigSwitch("Import file of active interface", -1, ConfigCategory.Interface, "interface")]
        public static string importFile = "";
        /// <summary>
        /// ellipticDiameter and flatDiameter have no initializers, so both start false.
        /// </summary>
        [ConfigSwitch("Enable elliptic diameters", -1, ConfigCategory.General, "applicationData")]
        public static bool ellipticDiameter;
        [ConfigSwitch("Enable flat diameters", -1, ConfigCategory.General, "applicationData")]
        public static bool flatDiameter;
        public static string updateService = "";
        /// <summary>
        /// The category is Update here with section "applicationData", while manualPriceImport
        /// below uses Update with "application". Both section strings occur throughout the class.
        /// </summary>
        [ConfigSwitch("If a message box should be displayed before a program update is being made", -1, ConfigCategory.Update, "applicationData")]
        public static bool showMessageBoxBeforeUpdate = true;
        [ConfigSwitch("Enable manual price import in update area", -1, ConfigCategory.Update, "application")]
        public static bool manualPriceImport;
        [ConfigSwitch("Automatically append number to reference", -1, ConfigCategory.General, "applicationData")]
        public static bool referenceAutoNumber = false;
        /// <summary>
        /// initStatus starts as "", whereas glazingWithoutShapeInitStatus further down starts as
        /// null. A null check and an empty check are therefore not interchangeable between the two.
        /// </summary>
        [ConfigSwitch("Initial order status after saving", -1, ConfigCategory.General, "applicationData")]
        public static string initStatus = "";
        /// <summary>
        /// sendAllStations and showAllStations start true.
        /// </summary>
        [ConfigSwitch("Send orders of all stations", -1, ConfigCategory.General, "applicationData")]
        public static bool sendAllStations = true;
        [ConfigSwitch("Show orders of all stations", -1, ConfigCategory.General, "applicationData")]
        public static bool showAllStations = true;
        /// <summary>
        /// Starts false, and its caption names the "Show orders of all stations" switch. The link
        /// between the two exists only in caption text; no code in this class ties the fields
        /// together.
        /// </summary>
        [ConfigSwitch("Overwrite \"Show orders of all stations\"", -1, ConfigCategory.General, "applicationData")]
        public static bool writeShowAllStations = false;
        /// <summary>
        /// The array's first entry "" is the starting value, and the caption names Lens as the
        /// default. The other entries are "Lens", "Edging", "Glazing" and "OrderManagement".
        /// </summary>
        [ConfigSwitch("Initial form after program start (def. = Lens)", -1, ConfigCategory.General, "applicationData", new string[] { "", "Lens", "Edging", "Glazing", "OrderManagement" })]
        public static string initialForm = "";

        /// <summary>
        /// Connection and server settings carry no attribute and start empty, mixing "" and
        /// string.Empty, which hold equal values.
        /// </summary>
        public static string connectionString = "";
        public static string connectionStringLive = string.Empty;
        public static string connectionStringArchive = string.Empty;

        public static string dbServer = "";
        [ConfigSwitch("Allow manual order import in order management", -1, ConfigCategory.General, "applicationData")]
        public static bool manualImport = true;
        /// <summary>
        /// manualImportBackend is a bool? with no initializer, so it starts as null.
        /// importOrdersFromBackend is a plain bool and starts false.
        /// </summary>
        public static bool? manualImportBackend;
        public static bool importOrdersFromBackend;
        /// <summary>
        /// Starts at -1, which the caption defines as "don't change". Any other int, such as 0 or
        /// 60, is stored as given; this class applies no range check.
        /// </summary>
        [ConfigSwitch("Interval for receiving status (-1=don't change)", -1, ConfigCategory.Online, "online")]
        public static int statusInterval = -1;
        /// <summary>
        /// Nullable and starts as null, like insurance, so GetValueOrDefault() or a == true test is
        /// needed to read it without an exception.
        /// </summary>
        [ConfigSwitch("Enable customer management and selection", -1, ConfigCategory.Database, "database")]
        public static bool? multiCustomer = null;
        [ConfigSwitch("Selected customer when MuCu will be sent as delivery customer", -1, ConfigCategory.Database, "database")]
        public static bool delAdr = false;
        [ConfigSwitch("Use private label to load individual customer dataset", -1, ConfigCategory.Database, "database")]
        public static bool loadIndividualDataSet = false;
        [ConfigSwitch("Upgrade pre .net program version", -1, ConfigCategory.General, "application")]
        public static bool upgradeOldVersion = true;
        /// <summary>
        /// detailStatus starts false while detailProductionStatus just below starts true. They are
        /// independent fields.
        /// </summary>
        [ConfigSwitch("Show detail status information in order browser", -1, ConfigCategory.OrderManagement, "application")]
        public static bool detailStatus = false;
        public static bool detailProductionStatus = true;
        /// <summary>
        /// Tracer add and remove lists start empty like the interface lists.
        /// removeTracerWhenSelected starts true.
        /// </summary>
        public static List<string> addTracers = new List<string>();
        public static List<string> removeTracers = new List<string>();
        public static bool removeTracerWhenSelected = true;
        [ConfigSwitch("Convert tracer data to tbl after import of fral", -1, ConfigCategory.Interface, "interfaceElement")]
        public static bool trc2Tbl_Fral = false;
        /// <summary>
        /// A plain int starting at -1 with no attribute.
        /// </summary>
        public static int prefetchLevel = -1;
        [ConfigSwitch("Print remarks on calc sheet", -1, ConfigCategory.Print, "print")]
        public static bool printRemarks = true;
        /// <summary>
        /// This run of print and drawing flags has no initializers, so each one starts false, and
        /// none carries a ConfigSwitch attribute.
        /// </summary>
        public static bool showPrintDialog;
        public static bool showPrinterSelectionDialog;
        public static bool indivParams;
        public static bool impFS;
        public static bool impEFS;
        public static bool drawSides;
        public static bool drawLenses;
        public static bool olIndivParams;
        public static bool olImpFS;
        public static bool olImpEFS;
        public static bool cardPrinter;
        public static bool printStatusList;
        public static bool printIfShapeModified;
        /// <summary>
        /// maximumPrecision is captioned 1/100, i.e. steps of 0.01, and highPrecision below is
        /// captioned 1/8, i.e. steps of 0.125. They are separate bools, both false at start, so
        /// both can be true together; which one applies is not decided in this class.
        /// </summary>
        [ConfigSwitch("Enable rounding of refraction data to 1/100", -1, ConfigCategory.General, "application")]
        public static bool maximumPrecision = false;
        [ConfigSwitch("Enable rounding of refraction data to 1/8", -1, ConfigCategory.General, "application")]
        public static bool highPrecision = false;
        [ConfigSwitch("Enable default value button for individual data", -1, ConfigCategory.General, "application")]
        public static bool defaultIndividualData = false;
        [ConfigSwitch("Enable entry of second PD for prism orders", -1, ConfigCategory.General, "application")]
        public static bool realPD = true;
        [ConfigSwitch("Enable sending of product and refraction values for the not ordered side", -1, ConfigCategory.General, "application")]
        public static bool virtualLens = false;
        [ConfigSwitch("Enable entry of different products R/L", -1, ConfigCategory.General, "application")]
        public static bool differentProducts = true;
        public static bool glazingNumber = false;
        public static string customerDBSource = string.Empty;
        public static string customerSelectionFieldList = string.Empty;
        /// <summary>
        /// The price settings use category ConfigurationGUI with section "price".
        /// simplePriceSettings starts true and the others start false or empty.
        /// </summary>
        [ConfigSwitch("Don't show extended price settings", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool simplePriceSettings = true;
        [ConfigSwitch("Split display of progressive and near vision", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool detailledPriceGroups = false;
        [ConfigSwitch("Protect price setting page with password", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool pricesProtected = false;
        [ConfigSwitch("The password that needs to be entered if someone wants to display the prices: empty is no password", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static string priceDisplayPassword = string.Empty;
        /// <summary>
        /// currency1 starts as "Euro" and currency2 as String.Empty.
        /// </summary>
        [ConfigSwitch("Currency for shown price", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static string currency1 = "Euro";
        [ConfigSwitch("Second currency for shown price", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static string currency2 = string.Empty;
        [ConfigSwitch("Own calculation for phototropic lenses", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool photoFlag = false;
        [ConfigSwitch("Purchase prices can be activated", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool showPurchPriceFlag = false;
        [ConfigSwitch("Show discount field in the price calculation", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool showDiscountFieldAtPrices = false;
        [ConfigSwitch("Show glazing price field in the price calculation", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool showGlazingFieldAtPrices = false;
        [ConfigSwitch("Combine special prices to one field in price calculation", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool showSpecialOptionsInOnePriceRow = false;
        [ConfigSwitch("Show sum for each lens in price calculation", -1, ConfigCategory.ConfigurationGUI, "price")]
        public static bool showLensBothSidesSumAtPrices = false;
        /// <summary>
        /// All four kisGlazing fields share the same caption text, category Print and section
        /// "glazingInformation", so only the field name tells them apart.
        /// </summary>
        [ConfigSwitch("Contact information on printout", -1, ConfigCategory.Print, "glazingInformation")]
        public static string kisGlazingCompany = "";
        [ConfigSwitch("Contact information on printout", -1, ConfigCategory.Print, "glazingInformation")]
        public static string kisGlazingTeam = "";
        [ConfigSwitch("Contact information on printout", -1, ConfigCategory.Print, "glazingInformation")]
        public static string kisGlazingStreet = "";
        [ConfigSwitch("Contact information on printout", -1, ConfigCategory.Print, "glazingInformation")]
        public static string kisGlazingTown = "";
        /// <summary>
        /// Same section "glazingInformation" as the fields above but category General, not Print.
        /// </summary>
        [ConfigSwitch("Link to glazing information web page", -1, ConfigCategory.General, "glazingInformation")]
        public static string glazingUrl = "";
        [ConfigSwitch("Enable button for glazing information web page", -1, ConfigCategory.General, "glazingInformation")]
        public static bool informationButton = true;
        public static string adsPath = "";
        public static string adsServerType = "";
        /// <summary>
        /// Calculation and sending addresses each come as three fields, captioned primary,
        /// alternative and second alternative, plus an Old field captioned as the address to be
        /// replaced. All start empty, and this class holds no fallback or replacement logic between
        /// them.
        /// </summary>
        [ConfigSwitch("Address to server for calculation", -1, ConfigCategory.Online, "OWEdix")]
        public static string owedixCalc = "";
        [ConfigSwitch("Alternative address to server for calculation", -1, ConfigCategory.Online, "OWEdix")]
        public static string owedixCalc2 = "";
        [ConfigSwitch("Second alternative address to server for calculation", -1, ConfigCategory.Online, "OWEdix")]
        public static string owedixCalc3 = "";
        [ConfigSwitch("Address to server for ordering and updates", -1, ConfigCategory.Online, "OWEdix")]
        public static string owedixSend = "";
        [ConfigSwitch("Alternative address to server for ordering and updates", -1, ConfigCategory.Online, "OWEdix")]
        public static string owedixSend2 = "";
        [ConfigSwitch("Second alternative address to server for ordering and updates", -1, ConfigCategory.Online, "OWEdix")]
        public static string owedixSend3 = "";
        [ConfigSwitch("Old address to server for calculation to be replaced", -1, ConfigCategory.Online, "OWEdix")]
        public static string owedixCalcOld = "";
        [ConfigSwitch("Old address to server for ordering and updates to be replaced", -1, ConfigCategory.Online, "OWEdix")]
        public static string owedixSendOld = "";
        /// <summary>
        /// The array is "", "Millimeter", "Percent", and the field starts at its first entry "".
        /// The caption names Percent as the default.
        /// </summary>
        [ConfigSwitch("Unity for inset entry (def=Percent)", -1, ConfigCategory.General, "application", new string[] { "", "Millimeter", "Percent" })]
        public static string insetUnit = "";
        /// <summary>
        /// countryCode has no initializer, so it starts as null. dontChangeCountryCode also has
        /// none and starts false.
        /// </summary>
        [ConfigSwitch("Country code", -1, ConfigCategory.General, "applicationData")]
        public static string countryCode;
        public static bool dontChangeCountryCode;
        [ConfigSwitch("Move frame center to blank center for spheric single vision", -1, ConfigCategory.General, "application")]
        public static bool sphericSinglevisionCenteredBlocking = false;


        /// <summary>
        /// The options and individual lists start empty and non-null, like the other collection
        /// settings.
        /// </summary>
        public static List<OptionElement> options = new List<OptionElement>();
        public static List<IndividualElement> individual = new List<IndividualElement>();
        public static bool designEntryField = false;
        /// <summary>
        /// cto starts true. alwaysCto has no initializer and starts false.
        /// </summary>
        [ConfigSwitch("Enable selection of center thickness optimization", -1, ConfigCategory.General, "application")]
        public static bool cto = true;
        [ConfigSwitch("Always activate cto if available for lens", -1, ConfigCategory.General, "application")]
        public static bool alwaysCto;
        /// <summary>
        /// Interface, translation and catalog strings with no attribute, each starting as "" or
        /// String.Empty, which are equal values.
        /// </summary>
        public static string innerOrderFormat = "";
        public static string sendCommand = "";
        public static string sendCommandParameters = "";
        public static string translationCode = "";
        public static string translationCode2 = String.Empty;
        public static string codeTranslation = "";
        public static string supplierCode = "";
        public static string ocsDbPath = "";
        public static string productCatalogFormat = "";
        public static string catalogRequestCommand = "";
        public static string catalogRequestCommandParameters = "";
        public static string catalogPath = "";
        /// <summary>
        /// progressionFilter starts true. tintFilter has no initializer, so it starts false, and it
        /// uses category Filters with section "productFilters".
        /// </summary>
        [ConfigSwitch("Enable progression filters", -1, ConfigCategory.General, "application")]
        public static bool progressionFilter = true;
        [ConfigSwitch("Enable tint filter", -1, ConfigCategory.Filters, "productFilters")]
        public static bool tintFilter;
        [ConfigSwitch("Export internal information to xml (not standard conform)", -1, ConfigCategory.Interface, "interfaces")]
        public static bool exportInternalData = false;
        /// <summary>
        /// oneAddition starts false while oneCoat starts true.
        /// </summary>
        [ConfigSwitch("Automatically duplicate entered addition to other lens", -1, ConfigCategory.General, "application")]
        public static bool oneAddition = false;
        [ConfigSwitch("Automatically duplicate selected coating to other lens", -1, ConfigCategory.General, "application")]
        public static bool oneCoat = true;
        [ConfigSwitch("Path for forwarding the status information (if empty, the function is disabled)", -1, ConfigCategory.Interface, "interfaces")]
        public static string orderLogPath = "";
        /// <summary>
        /// showOrderNo is a plain bool, but showExtOrderNo and showDeliveryNoteNo below are
        /// nullable and start as null, so they need a null-aware read.
        /// </summary>
        [ConfigSwitch("Show order number of the client in order browser", -1, ConfigCategory.OrderManagement, "database")]
        public static bool showOrderNo = false;
        [ConfigSwitch("Show order number of the backend in order browser", -1, ConfigCategory.OrderManagement, "database")]
        public static bool? showExtOrderNo = null;
        [ConfigSwitch("Show Find Panel in order browser", -1, ConfigCategory.OrderManagement, "database")]
        public static bool orderBrowserShowFindPanel = false;
        [ConfigSwitch("Show estimated delivery date in order browser", -1, ConfigCategory.OrderManagement, "database")]
        public static bool showDeliveryDate = false;
        [ConfigSwitch("Allow entry of requested delivery date", -1, ConfigCategory.General, "application")]
        public static bool entryDeliveryDate;
        [ConfigSwitch("Show delivery number in order browser", -1, ConfigCategory.OrderManagement, "database")]
        public static bool? showDeliveryNoteNo = null;
        [ConfigSwitch("Enable bulk orders of stock lenses", -1, ConfigCategory.OrderManagement, "application")]
        public static bool bulkOrder = false;
        [ConfigSwitch("Display web page when the client starts", -1, ConfigCategory.General, "application")]
        public static string welcomeUrl = "";
        /// <summary>
        /// Two tracer type strings, the second captioned as the corresponding b2bOptic type. Both
        /// start empty.
        /// </summary>
        [ConfigSwitch("Convert tracer data to that type after the shape was modified", -1, ConfigCategory.Shape, "application")]
        public static string shapeModifyTracerType = "";
        [ConfigSwitch("Convert tracer data to that type after the shape was modified (corresponding b2bOptic type)", -1, ConfigCategory.Shape, "application")]
        public static string shapeModifyTracerTypeB2b = "";
        /// <summary>
        /// The array is "" and "Optiplaza". The caption's default text "export_{0}" uses .NET
        /// composite format placeholder syntax.
        /// </summary>
        [ConfigSwitch("Naming convention of exported files (def:\"export_{0}\"", -1, ConfigCategory.Interface, "interfaces", new string[] { "", "Optiplaza" })]
        public static string exportName = "";
        /// <summary>
        /// glazingWithoutShape has an attribute, but its two companions below do not.
        /// glazingWithoutShapeInitStatus starts as null rather than "".
        /// </summary>
        [ConfigSwitch("Allow sending glazing orders without shape data", -1, ConfigCategory.General, "application")]
        public static bool glazingWithoutShape = false;
        public static bool glazingWithoutShapeWithProductCatalog = false;
        public static string glazingWithoutShapeInitStatus = null;
        [ConfigSwitch("Enable centering correction for prism orders", -1, ConfigCategory.General, "application")]
        public static bool centeringCorrection = true;
        [ConfigSwitch("Automatically add visible brand engravings", -1, ConfigCategory.General, "application")]
        public static bool automaticBrandEngraving = false;
        [ConfigSwitch("Add empty selection to base curve list (enable removing the selection)", -1, ConfigCategory.General, "application")]
        public static bool emptyBaseCurve = false;
        [ConfigSwitch("Add engraving text to product groups", -1, ConfigCategory.General, "productFilters")]
        public static bool engraving = false;
        [ConfigSwitch("Enable engraving for tableau shapes", -1, ConfigCategory.General, "application")]
        public static bool engravingTBL = false;
        [ConfigSwitch("Print product names for both sides", -1, ConfigCategory.Print, "print")]
        public static bool printNamesForBothSides = false;
        [ConfigSwitch("Enable shape modification for nylor frames", -1, ConfigCategory.General, "application")]
        public static bool nylorFramesEditable = false;
        [ConfigSwitch("Ask before sending orders", -1, ConfigCategory.General, "database")]
        public static bool askSendOrders = true;
        [ConfigSwitch("Export orders in same format as the imported one", -1, ConfigCategory.Interface, "interfaces")]
        public static bool useInterfaceOrderFormat = false;
        [ConfigSwitch("Use country code as prefix for the customer number", -1, ConfigCategory.Interface, "interfaces")]
        public static bool combineCountryCodeCustNo = false;
        [ConfigSwitch("Format for the customer number when exporting", -1, ConfigCategory.Interface, "interfaces")]
        public static string custNoFormat;
        [ConfigSwitch("Enable second reference field", -1, ConfigCategory.General, "application")]
        public static bool secondReference = false;
        [ConfigSwitch("Second reference is not editable when loading an order", -1, ConfigCategory.General, "application")]
        public static bool secondReferenceLoadedOrderReadonly = false;
        [ConfigSwitch("Write retrace flag for specs orders", -1, ConfigCategory.Interface, "interfaces")]
        public static bool retraceSpecsFlag = true;
        [ConfigSwitch("Write retrace flag for specs orders if the shape does not allow edging", -1, ConfigCategory.Interface, "interfaces")]
        public static bool retraceSpecsByUsibilityFlag = true;
        [ConfigSwitch("Give information if the edge thicknesses R/L differ", -1, ConfigCategory.General, "application")]
        public static bool warnOnDifferentEdgeThicknesses = false;
        [ConfigSwitch("Ask if center thickness from calculation should be written to the order", -1, ConfigCategory.Calc, "application")]
        public static bool useThicknessFromCalculation = false;
        [ConfigSwitch("Allow selecting single vision as balancing lens even if other lens is progressive", -1, ConfigCategory.General, "application")]
        public static bool allowSVWhenBalancing = false;
        [ConfigSwitch("Print client order number on frame sheet", -1, ConfigCategory.Print, "print")]
        public static bool printClientOrderNo = false;
        [ConfigSwitch("Show button for manual for prism orders", -1, ConfigCategory.Help, "help")]
        public static bool showPrismInfoButton = false;
        [ConfigSwitch("Draw the bounding box on calculation printout", -1, ConfigCategory.Print, "print")]
        public static bool drawBoundingBoxOnCalcPrintout = false;
        /// <summary>
        /// The allowance and groove values are doubles starting at 0.0; the groove fields get that
        /// value from the language default.
        /// </summary>
        [ConfigSwitch("Set default diameter allowance (def: 2mm)", -1, ConfigCategory.General, "application")]
        public static double defaultAllowance = 0;
        public static double DefaultGrooveDepth;
        public static double DefaultGrooveWidth;
        /// <summary>
        /// Held as a string, not a number, so any numeric use requires parsing, and it starts as
        /// "".
        /// </summary>
        [ConfigSwitch("Restrict minimal box size for edging orders", -1, ConfigCategory.General, "application")]
        public static string minBoxSizeEdging = "";
        [ConfigSwitch("Enable button for ignoring the delivery range for lenses", -1, ConfigCategory.General, "application")]
        public static bool rangeFilterSwitch = false;
        /// <summary>
        /// The array lists "Price", "Discount" and "Selectable", and the field starts as
        /// String.Empty.
        /// </summary>
        [ConfigSwitch("Enable entry of rebates and/or fix prices", -1, ConfigCategory.General, "application", new string[] { "Price", "Discount", "Selectable" })]
        public static string discountType = string.Empty;
        /// <summary>
        /// The price and discount bounds are strings, so they must be parsed before any numeric
        /// comparison; parsing "" with double.TryParse fails. Compared as strings, "10" sorts
        /// before "5" because '1' precedes '5'.
        /// </summary>
        [ConfigSwitch("Minimum value for discounted price", -1, ConfigCategory.General, "application")]
        public static string priceMin = "";
        [ConfigSwitch("Maximum value for discounted price", -1, ConfigCategory.General, "application")]
        public static string priceMax = "";
        [ConfigSwitch("Minimum value for rebate in percentage", -1, ConfigCategory.General, "application")]
        public static string discountMin = "";
        [ConfigSwitch("Maximum value for rebate in percentage", -1, ConfigCategory.General, "application")]
        public static string discountMax = "";
        [ConfigSwitch("Input mask for price field", -1, ConfigCategory.General, "application")]
        public static string priceMask = "";
        [ConfigSwitch("Input mask for discount field", -1, ConfigCategory.General, "application")]
        public static string discountMask = string.Empty;
        /// <summary>
        /// secondPair starts false while the four restrict switches and enableCopySecondPair start
        /// true. The fields are independent in this class.
        /// </summary>
        [ConfigSwitch("Enable promo orders (second pair to first order)", -1, ConfigCategory.General, "application")]
        public static bool secondPair = false;
        [ConfigSwitch("Restrict index for second pair", -1, ConfigCategory.General, "application")]
        public static bool secondPairRestrictIndex = true;
        [ConfigSwitch("Restrict material for second pair", -1, ConfigCategory.General, "application")]
        public static bool secondPairRestrictMaterial = true;
        [ConfigSwitch("Restrict refraction for second pair", -1, ConfigCategory.General, "application")]
        public static bool secondPairRestrictRefraction = true;
        [ConfigSwitch("Restrict Lens group (singlevision...) for second pair", -1, ConfigCategory.General, "application")]
        public static bool secondPairRestrictLensGroup = true;
        [ConfigSwitch("Allow copying second pair orders", -1, ConfigCategory.General, "application")]
        public static bool enableCopySecondPair = true;
        /// <summary>
        /// The data and state connection pairs carry no attribute and start as String.Empty.
        /// </summary>
        public static string owDataConnection1 = string.Empty;
        public static string owDataConnection2 = string.Empty;
        public static string owStateConnection1 = string.Empty;
        public static string owStateConnection2 = string.Empty;
        public static List<ControlCommentElement> controlComments = new List<ControlCommentElement>();
        /// <summary>
        /// Nullable and starts as null.
        /// </summary>
        [ConfigSwitch("Generate codes for special options (cto...)", -1, ConfigCategory.Interface, "interfaces")]
        public static bool? generateSpecialCodes = null;
        /// <summary>
        /// Uses category Shape with section "frame", the same pair as the chamfer switches below.
        /// </summary>
        [ConfigSwitch("Globally enable / disable shape modification (def=true)", -1, ConfigCategory.Shape, "frame")]
        public static bool allowShapeModify = true;
        [ConfigSwitch("Show products that are not marked as online orderable", -1, ConfigCategory.General, "application")]
        public static bool offlineProducts = false;
        /// <summary>
        /// Nullable and starts as null, like the other bool? settings.
        /// </summary>
        [ConfigSwitch("Correct height if the shape is changed", -1, ConfigCategory.Shape, "application")]
        public static bool? correctHeight = null;
        [ConfigSwitch("Enable download of status information", -1, ConfigCategory.Online, "online")]
        public static bool downloadStatusData = true;
        [ConfigSwitch("Automatically select insurance if available for the selected lens", -1, ConfigCategory.General, "application")]
        public static bool insuranceActivateWhenAvailable = true;
        [ConfigSwitch("Reorganize old orders (move to archive)", -1, ConfigCategory.Database, "database")]
        public static bool reorganizeDatabase = true;
        [ConfigSwitch("Enable selection of special options", -1, ConfigCategory.General, "application")]
        public static bool specialOptionsSelectionAvailable = false;
        /// <summary>
        /// Both chamfer switches start false. defaultChamferType, below them, has no attribute and
        /// starts as String.Empty.
        /// </summary>
        [ConfigSwitch("Allow selection of edge chamfer", -1, ConfigCategory.Shape, "frame")]
        public static bool allowChamfer = false;
        [ConfigSwitch("Allow entry of the intensity of edge chamfer", -1, ConfigCategory.Shape, "frame")]
        public static bool allowChamferIntensity = false;

        public static string defaultChamferType = string.Empty;
        /// <summary>
        /// The array is "" and "website", and the field starts at "", which the caption names as
        /// the remote tool default.
        /// </summary>
        [ConfigSwitch("Remote support type (def:remote tool (exe))", -1, ConfigCategory.Help, "help", new string[] { "", "website" })]
        public static string supportType = string.Empty;
        public static bool restartAfterSF6Update = false;
        [ConfigSwitch("Show column for the sales area of the customer in order browser", -1, ConfigCategory.OrderManagement, "application")]
        public static bool showSalesAreaColumnInClientOrderGrid = false;
        [ConfigSwitch("Enables users to enter a delivery address for an order", -1, ConfigCategory.General, "applicationData")]
        public static bool deliveryAddressSelectable = false;
        [ConfigSwitch("Enables users to select vouchers", -1, ConfigCategory.General, "applicationData")]
        public static bool vouchersSelectable = false;
        /// <summary>
        /// Starts as the upper-case text "NONE". Ordinal string comparison is case-sensitive, so
        /// "None" would not match.
        /// </summary>
        public static string EdgingHeightMeasurement = "NONE";
        public static bool disableSlideBaseCurveRestrictions = false;
        /// <summary>
        /// A single string, although the caption speaks of several states; this class does not
        /// define how entries are separated.
        /// </summary>
        [ConfigSwitch("Finished order states (for orderbrowser)", -1, ConfigCategory.Database, "database")]
        public static string finishedStates = "";

        /// <summary>
        /// Error mail settings with no attribute, all starting as String.Empty.
        /// </summary>
        public static string errorMailSender = string.Empty;
        public static string errorMailServer = string.Empty;
        public static string errorMailAddress = string.Empty;

        /// <summary>
        /// productionData and measurementData are plain bools starting false.
        /// </summary>
        public static bool productionData = false;
        public static bool measurementData = false;
        /// <summary>
        /// The section string here is the field's own name, unlike the shared section names used
        /// elsewhere.
        /// </summary>
        [ConfigSwitch("If the user is allowed to enter deviating thicknesses for all lenses. Not just for the ones, which allow this by SF6.", -1, ConfigCategory.General, "thicknessDataForAllLensesPossible")]
        public static bool thicknessDataForAllLensesPossible = false;
        public static string skin = string.Empty;
        /// <summary>
        /// Unlike the collection settings at the top, this list is explicitly null. foreach or
        /// Contains on it throws NullReferenceException until a list is assigned, and a reader can
        /// tell null apart from an assigned empty list.
        /// </summary>
        [ConfigSwitch("List of lenscodes which should not be validated on saving, but only before sending", -1, ConfigCategory.OrderManagement, "validation")]
        public static List<string> validateOnlyBeforeSendLenscodes = null;
        [ConfigSwitch("If after an order was copied, the validation errors should be displayed", -1, ConfigCategory.General, "applicationData")]
        public static bool showValidationErrorsAfterCopy = false;
        /// <summary>
        /// Starts true. The next field, allowMoreThanOneCopy, also starts true and carries no
        /// attribute.
        /// </summary>
        [ConfigSwitch("Enables 3D viewer in CalcScreen", -1, ConfigCategory.General, "applicationData")]
        public static bool enable3DViewer = true;
        public static bool allowMoreThanOneCopy = true;
    }
}
