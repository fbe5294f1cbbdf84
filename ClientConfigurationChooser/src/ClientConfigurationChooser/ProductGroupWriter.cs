/*
 * Builds the productFilters section of an XML configuration document and fills it with
 * productGroup elements. The entries come from each configured product group, followed by the
 * materials, lens groups, progression filters and index filters that ConfigChooser supplies.
 * Product group entries are built through shared static state. InitProductGroup puts a fresh
 * ProductFilterElement with common defaults in the static slot, and one client-specific helper
 * chosen by ConfigSwitches.client edits it. FillProductGroups then collects that entry before the
 * next group replaces it. The helpers map a group's display name to the parameter and comparison
 * values that are written out, and they toggle flags such as optional, remoteEdging or
 * defaultSelection. WriteProductGroups writes each entry as attributes: string attributes only
 * when non-empty, and each boolean only in one direction (false for some flags, true for others).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace ClientConfigurationChooser
{
    /// <summary>
    /// All members are static, so every caller shares the Engraving flag and the entry currently
    /// held in ProductFilterElement.
    /// </summary>
    public class ProductGroupWriter
    {
        /// <summary>
        /// Read only by the WinFit rules. When true, most WinFit groups get engraving text R25 and
        /// pdlenses gets PD5. The flag is checked as each entry is built, so it must be set before
        /// FillProductGroups runs to affect the output.
        /// </summary>
        public static bool Engraving = false;
        /// <summary>
        /// The working slot for the entry being built. InitProductGroup assigns a new instance on
        /// each call, so entries already added to a list are separate objects and later groups do
        /// not change them. Every WriteProductGroups* helper writes into whatever this holds, so
        /// calling a helper without InitProductGroup first would edit the previous group's entry.
        /// </summary>
        public static ProductFilterElement ProductFilterElement { get; set; }
        
        /// <summary>
        /// Replaces any existing productFilters section under the configuration element with a
        /// freshly built one. If no source produces any entry, it returns before touching the
        /// document, so an older productFilters section stays in place.
        /// </summary>
        public static void WriteProductGroups(XmlDocument doc)
        {
            // Product groups come first, so their productGroup elements come before materials,
            // lens groups, progression filters and index filters in the output, in that order.
            var productGroups = FillProductGroups();
            // Entries from these ConfigChooser sources go through the same attribute rules in the
            // loop below as the product groups built in this class.
            productGroups.AddRange(ConfigChooser.FillMaterials());
            productGroups.AddRange(ConfigChooser.FillLensGroups());
            productGroups.AddRange(ConfigChooser.GetProductFilterListFromFilterEntryList(ConfigSwitches.progressionFilters, "Progression"));
            productGroups.AddRange(ConfigChooser.GetProductFilterListFromFilterEntryList(ConfigSwitches.indexFilters, "Index"));
            if (productGroups.Count == 0) return;

            // SelectSingleNode called on the document with a bare name matches only a root element
            // named configuration. The lines below use the result directly, so the document must
            // have that root.
            XmlNode configurationNode = doc.SelectSingleNode("configuration");
            // Removing the old section first stops repeated runs from stacking several
            // productFilters elements. Only the first match is removed.
            if (configurationNode.SelectSingleNode("productFilters") != null) configurationNode.RemoveChild(configurationNode.SelectSingleNode("productFilters"));
            // AppendChild returns the node it appended, so settingsNode is the new productFilters
            // element.
            var settingsNode = configurationNode.AppendChild(doc.CreateElement("productFilters"));

            XmlNode productGroupsNode = settingsNode.AppendChild(doc.CreateElement("productGroups"));

            // Entries are written in list order with no de-duplication, so two entries with the
            // same name produce two productGroup elements.
            foreach (var element in productGroups)
            {
                // Each entry becomes one productGroup element. The name, filterType and itemType
                // attributes are written for every entry; all attributes below are conditional.
                XmlNode productGroupNode = productGroupsNode.AppendChild(doc.CreateElement("productGroup"));
                productGroupNode.Attributes.Append(doc.CreateAttribute("name")).InnerText = element.text;
                productGroupNode.Attributes.Append(doc.CreateAttribute("filterType")).InnerText = element.filterType;
                productGroupNode.Attributes.Append(doc.CreateAttribute("itemType")).InnerText = element.itemType;
                // Null and empty strings are both skipped. An entry whose parameter1 stays at the
                // empty default from InitProductGroup, such as an All group, gets no parameter1
                // attribute at all.
                if (!string.IsNullOrEmpty(element.parameter1)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameter1")).InnerText = element.parameter1;
                if (!string.IsNullOrEmpty(element.parameter2)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameter2")).InnerText = element.parameter2;
                if (!string.IsNullOrEmpty(element.parameter3)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameter3")).InnerText = element.parameter3;
                if (!string.IsNullOrEmpty(element.parameterCompare1)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameterCompare1")).InnerText = element.parameterCompare1;
                if (!string.IsNullOrEmpty(element.parameterCompare2)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameterCompare2")).InnerText = element.parameterCompare2;
                if (!string.IsNullOrEmpty(element.parameterCompare3)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameterCompare3")).InnerText = element.parameterCompare3;
                if (!string.IsNullOrEmpty(element.parameterCompare4)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameterCompare4")).InnerText = element.parameterCompare4;
                if (!string.IsNullOrEmpty(element.parameterExclude1)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameterExclude1")).InnerText = element.parameterExclude1;
                if (!string.IsNullOrEmpty(element.parameterExclude2)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameterExclude2")).InnerText = element.parameterExclude2;
                if (!string.IsNullOrEmpty(element.parameterExclude3)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameterExclude3")).InnerText = element.parameterExclude3;
                if (!string.IsNullOrEmpty(element.parameterExclude4)) productGroupNode.Attributes.Append(doc.CreateAttribute("parameterExclude4")).InnerText = element.parameterExclude4;

                // These flags, like shapeDB and tracing further down, are written only when false.
                // For example, lens = true produces no attribute, while lens = false yields
                // lens="false".
                if (element.singlevision == false) productGroupNode.Attributes.Append(doc.CreateAttribute("singlevision")).InnerText = "false";
                if (element.multifocal == false) productGroupNode.Attributes.Append(doc.CreateAttribute("multifocal")).InnerText = "false";
                if (element.progressive == false) productGroupNode.Attributes.Append(doc.CreateAttribute("progressive")).InnerText = "false";
                if (element.office == false) productGroupNode.Attributes.Append(doc.CreateAttribute("office")).InnerText = "false";
                if (element.mineral == false) productGroupNode.Attributes.Append(doc.CreateAttribute("mineral")).InnerText = "false";
                if (element.remoteEdging == false) productGroupNode.Attributes.Append(doc.CreateAttribute("remoteEdging")).InnerText = "false";
                if (element.lens == false) productGroupNode.Attributes.Append(doc.CreateAttribute("lens")).InnerText = "false";
                // From here on, the boolean flags are written only when true, and glazingInfo is
                // written under the attribute name glazingInformation. Example: the WinFit Sport
                // group (remoteEdging false, glazingInfo true) yields remoteEdging="false"
                // glazingInformation="true".
                if (element.glazingInfo != false) productGroupNode.Attributes.Append(doc.CreateAttribute("glazingInformation")).InnerText = "true";
                if (element.optional == true) productGroupNode.Attributes.Append(doc.CreateAttribute("optional")).InnerText = "true";
                // engravingText is written as the engraving attribute. For product groups it is
                // non-empty only when a rule sets it, such as the WinFit rules with Engraving on.
                if (!string.IsNullOrEmpty(element.engravingText)) productGroupNode.Attributes.Append(doc.CreateAttribute("engraving")).InnerText = element.engravingText;
                if (!string.IsNullOrEmpty(element.frameBrand)) productGroupNode.Attributes.Append(doc.CreateAttribute("frameBrand")).InnerText = element.frameBrand;
                if (element.shapeDB == false) productGroupNode.Attributes.Append(doc.CreateAttribute("shapeDB")).InnerText = "false";
                if (element.tracing == false) productGroupNode.Attributes.Append(doc.CreateAttribute("tracing")).InnerText = "false";
                if (element.defaultSelection != false) productGroupNode.Attributes.Append(doc.CreateAttribute("defaultSelection")).InnerText = "true";
                if (element.lastRow != false) productGroupNode.Attributes.Append(doc.CreateAttribute("lastRow")).InnerText = "true";
                // InitProductGroup never sets checkbox, secondPair, showFlexProducts or
                // isProgressionRange. For product groups these keep the ProductFilterElement
                // constructor's values unless a client rule sets them.
                if (element.checkbox != false) productGroupNode.Attributes.Append(doc.CreateAttribute("checkbox")).InnerText = "true";
                if (element.secondPair != false) productGroupNode.Attributes.Append(doc.CreateAttribute("secondPair")).InnerText = "true";
                if (element.similarProducts != false) productGroupNode.Attributes.Append(doc.CreateAttribute("similarProducts")).InnerText = "true";
                if (element.showFlexProducts != false) productGroupNode.Attributes.Append(doc.CreateAttribute("showFlexProducts")).InnerText = "true";
                if (element.isProgressionRange != false) productGroupNode.Attributes.Append(doc.CreateAttribute("isProgressionRange")).InnerText = "true";
                // No rule in this class sets autoSelectOnLensGroup, so the attribute appears only
                // for entries that arrive with it already filled.
                if (!string.IsNullOrEmpty(element.autoSelectOnLensGroup)) productGroupNode.Attributes.Append(doc.CreateAttribute("autoSelectOnLensGroup")).InnerText = element.autoSelectOnLensGroup;
                // A newline text node after each productGroup puts each element on its own line in
                // the saved file. It is appended to productGroupsNode, so it sits between sibling
                // productGroup elements.
                productGroupsNode.AppendChild(doc.CreateWhitespace(Environment.NewLine));
            }

        }

        /// <summary>
        /// Builds one entry per name in ConfigSwitches.productGroups, in list order. An empty list
        /// yields an empty result, and a name listed twice yields two independent entries with the
        /// same values.
        /// </summary>
        public static List<ProductFilterElement> FillProductGroups()
        {
            var productElements = new List<ProductFilterElement>();
            foreach (var group in ConfigSwitches.productGroups)
            {
                // InitProductGroup leaves the finished entry in the static ProductFilterElement,
                // and it is read right after, before the next iteration replaces it.
                InitProductGroup(group);
                productElements.Add(ProductFilterElement);
            }

            return productElements;
        }

        /// <summary>
        /// Creates the entry for one group name: common defaults first, then the rules for the
        /// current ConfigSwitches.client. The client helpers change only the fields they need, so
        /// any field they leave alone keeps the default set here. singlevision, multifocal,
        /// progressive, office and mineral are not set here and keep the constructor's values
        /// unless a helper sets them.
        /// </summary>
        public static void InitProductGroup(string group)
        {
            // A new instance per call leaves the entries already collected by FillProductGroups
            // unchanged.
            ProductFilterElement = new ProductFilterElement();
            // Both type fields default to ProductGroup; only the GlassWorld Stock rule changes
            // itemType.
            ProductFilterElement.itemType = "ProductGroup";
            ProductFilterElement.filterType = "ProductGroup";
            // The defaults are empty strings rather than null. WriteProductGroups treats both the
            // same through IsNullOrEmpty, so these fields produce no attributes unless a rule
            // fills them.
            ProductFilterElement.engravingText = "";
            ProductFilterElement.frameBrand = "";
            // text becomes the name attribute. Some rules rename it; for example, WinOnline turns
            // BasiclineSV into Lager.
            ProductFilterElement.text = group;
            ProductFilterElement.parameter1 = "";
            ProductFilterElement.parameter2 = "";
            ProductFilterElement.parameter3 = "";
            ProductFilterElement.parameterCompare1 = "";
            ProductFilterElement.parameterCompare2 = "";
            ProductFilterElement.parameterCompare3 = "";
            ProductFilterElement.parameterCompare4 = "";
            ProductFilterElement.parameterExclude1 = "";
            ProductFilterElement.parameterExclude2 = "";
            ProductFilterElement.parameterExclude3 = "";
            ProductFilterElement.parameterExclude4 = "";
            // With these defaults and no rule overriding them, WriteProductGroups writes none of
            // the remoteEdging, lens, shapeDB, tracing, glazingInformation, optional, lastRow,
            // defaultSelection or similarProducts attributes.
            ProductFilterElement.glazingInfo = false;
            ProductFilterElement.remoteEdging = true;
            ProductFilterElement.lens = true;
            ProductFilterElement.optional = false;
            ProductFilterElement.shapeDB = true;
            ProductFilterElement.tracing = true;
            ProductFilterElement.lastRow = false;
            ProductFilterElement.defaultSelection = false;
            ProductFilterElement.frameBrand = "";
            ProductFilterElement.similarProducts = false;


            // Exactly one helper runs per group, chosen by client. Clients without a case here
            // fall to the default branch below.
            switch (ConfigSwitches.client)
            {
                case Client.WinFit:
                    // The ZSA test is a substring match, so any versionCode containing those three
                    // characters selects the ZSA rules, not just one equal to them.
                    if (ConfigSwitches.versionCode.Contains("ZSA")) WriteProductGroupsWinFitZSA(group); else WriteProductGroupsWinFit(group);
                    break;
                case Client.WinOnline:
                    WriteProductGroupsWinOnline(group);
                    break;
                case Client.MelverixOnline:
                    WriteProductGroupsMelverixOnline(group);
                    break;
                case Client.VCOnline:
                    WriteProductGroupsVisionCompany(group);
                    break;
                case Client.WinWorld:
                    WriteProductGroupsWinWorld(group);
                    break;
                case Client.AldazoOnline:
                    WriteProductGroupsAldazoOnline(group);
                    break;
                case Client.GlassWorld:
                    WriteProductGroupsGlassWorld(group);
                    break;
                case Client.OWDigi:
                    WriteProductGroupsDigiOpt(group);
                    break;

                case Client.OWOnline:
                    WriteProductGroupsOWOnline(group);
                    break;
                // UniFit and UniLog share the same rules.
                case Client.UniFit:
                case Client.UniLog:
                    WriteProductGroupsUniFit(group);
                    break;

                case Client.OpenChannel:
                    WriteProductGroupsOpenChannel(group);
                    break;

                case Client.UniOnline:
                    WriteProductGroupsUniOnline(group);
                    break;

                default:
                    // Default rules: a group named All filters on nothing, so no parameter1
                    // attribute is written. Any other name is used as is for both values. Example:
                    // group Gold yields parameter1="Gold" parameterCompare1="Gold". text still
                    // equals group here, because only InitProductGroup has set it so far.
                    if (ProductFilterElement.text == "All")
                    {
                        ProductFilterElement.parameter1 = string.Empty;
                        ProductFilterElement.parameterCompare1 = string.Empty;
                        }
                    else
                    {
                        ProductFilterElement.parameter1 = group;
                        ProductFilterElement.parameterCompare1 = group;
                    }
                    break;
            }
        }

        /// <summary>
        /// Besides parameters, the UniOnline rules set the lens-type flags singlevision,
        /// multifocal, progressive, office and mineral for each group. Only the Office, All, FF
        /// Technology and Autograph III cases and the default set parameter1. The other named cases
        /// leave it empty, so their productGroup element has the flag attributes but no parameter1
        /// or parameterCompare1.
        /// </summary>
        private static void WriteProductGroupsUniOnline(string group)
        {
            switch (group)
            {
                // The label this case matches and the parameter value it writes are separate
                // strings; the written value is Office.
                case "Οffice":
                    ProductFilterElement.parameter1 = "Office";
                    ProductFilterElement.parameterCompare1 = "Office";
                    break;
                // Empty parameters mean no parameter1 or parameterCompare1 attribute is written
                // for All.
                case "All":
                    ProductFilterElement.text = "All";
                    ProductFilterElement.parameter1 = "";
                    ProductFilterElement.parameterCompare1 = "";
                    break;

                // Worked example: multifocal false, singlevision true, progressive true, office
                // false and mineral false produce multifocal="false" office="false"
                // mineral="false" and no singlevision or progressive attribute. parameter1 and
                // parameterCompare1 both equal FF Technology.
                case "FF Technology":
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.mineral = false;
                    break;
                // Differs from FF Technology only in setting singlevision to false, which adds
                // singlevision="false" to the element.
                case "Autograph III":
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = false;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                // Same flags as FF Technology, but no parameters are set, so this element carries
                // only flag attributes.
                case "Attitude III":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                // InTouch does not set mineral, so it keeps the constructor's value; Classic below
                // does the same.
                case "InTouch":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = false;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;

                    break;
                case "Spectrum +":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = false;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                case "Element":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = false;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                case "Cool":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                case "Golf":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                // Smart, Freeform BiFo and Sport are the UniOnline cases that set progressive to
                // false, so only they write progressive="false".
                case "Smart":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = false;
                    ProductFilterElement.mineral = false;
                    break;


                case "Perception":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = false;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                case "Multiview":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = false;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                case "V-Pro":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = false;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;

                // Biactive and Freeform BiFo are the only cases that set multifocal to true, so
                // they are the ones that write no multifocal attribute.
                case "Biactive":
                    ProductFilterElement.multifocal = true;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;

                // FreeForm is the only UniOnline case with office set to true. It writes no office
                // attribute, while every other flag-setting case writes office="false".
                case "FreeForm":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = true;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.mineral = false;
                    break;
                case "Freeform BiFo":
                    ProductFilterElement.multifocal = true;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = false;
                    ProductFilterElement.mineral = false;
                    break;
                case "Classic":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = true;
                    break;
                case "Sport":
                    ProductFilterElement.multifocal = false;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.office = false;
                    ProductFilterElement.progressive = false;
                    ProductFilterElement.mineral = false;
                    break;
                // Names without a case pass through as is, with no flag changes.
                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }

        }

        /// <summary>
        /// OpenChannel: All clears the parameters, and Promo only raises the checkbox and
        /// secondPair flags. FF Technology filters on its own name with three lens types enabled,
        /// and every other name is used as is.
        /// </summary>
        private static void WriteProductGroupsOpenChannel(string group)
        {
            switch (group)
            {
                case "All":
                    ProductFilterElement.text = "All";
                    ProductFilterElement.parameter1 = "";
                    ProductFilterElement.parameterCompare1 = "";
                    break;
                // Promo leaves parameter1 empty, so its element has checkbox="true"
                // secondPair="true" and no parameter attributes.
                case "Promo":
                    ProductFilterElement.checkbox = true;
                    ProductFilterElement.secondPair = true;
                    break;
                // office is the only flag set to false here, so the element has office="false" and
                // none of the other three lens-type attributes.
                case "FF Technology":
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    ProductFilterElement.multifocal = true;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.office = false;
                    break;
                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }

        }
        /// <summary>
        /// Same as the OpenChannel rules without the Promo case, except that the All label depends
        /// on versionCode.
        /// </summary>
        private static void WriteProductGroupsUniFit(string group)
        {
            switch (group)
            {
                case "All":
                    // Only versionCode UOP gets the other display text; any other versionCode
                    // writes All.
                    ProductFilterElement.text = ConfigSwitches.versionCode == "UOP" ? "Όλα" : "All";
                    ProductFilterElement.parameter1 = "";
                    ProductFilterElement.parameterCompare1 = "";
                    break;
                case "FF Technology":
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    ProductFilterElement.multifocal = true;
                    ProductFilterElement.singlevision = true;
                    ProductFilterElement.progressive = true;
                    ProductFilterElement.office = false;
                    break;
                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }
        }
        /// <summary>
        /// WinFit groups map a display name to a lowercase parameter value and list related groups
        /// to compare against in parameterCompare2 to parameterCompare4. Flags mark some groups as
        /// optional, last row, or without remote edging. When Engraving is on, most groups also get
        /// engraving text.
        /// </summary>
        private static void WriteProductGroupsWinFit(string group)
        {
            switch (group)
            {
                // Example: a "Vellalor Perfection" group compares against Excellence and Superior,
                // written as parameterCompare2 and parameterCompare3.
                case "Vellalor Perfection":
                    ProductFilterElement.parameter1 = "Vellalor Perfection";
                    ProductFilterElement.parameterCompare1 = "Vellalor Perfection";
                    ProductFilterElement.parameterCompare2 = "Vellalor Excellence";
                    ProductFilterElement.parameterCompare3 = "Vellalor Superior";
                    // R25 is written only when the static Engraving flag is true. Otherwise
                    // engravingText stays empty and no engraving attribute appears.
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                case "Vellalor Excellence":
                    ProductFilterElement.parameter1 = "Vellalor Excellence";
                    ProductFilterElement.parameterCompare1 = "Vellalor Excellence";
                    ProductFilterElement.parameterCompare2 = "Vellalor Superior";
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                case "Vellalor Superior":
                    ProductFilterElement.parameter1 = "Vellalor Superior";
                    ProductFilterElement.parameterCompare1 = "Vellalor Superior";
                    ProductFilterElement.parameterCompare2 = "Vellalor Excellence";
                    // Superior is the only WinFit group that sets lastRow, so only it produces
                    // lastRow="true".
                    ProductFilterElement.lastRow = true;
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                case "Classic":
                    // Display name and parameter differ in case: group Classic writes
                    // parameter1="classic" and compares against optimized and netline.
                    ProductFilterElement.parameter1 = "classic";
                    ProductFilterElement.parameterCompare1 = "classic";
                    ProductFilterElement.parameterCompare2 = "optimized";
                    ProductFilterElement.parameterCompare3 = "netline";
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                case "Optimized":
                    ProductFilterElement.parameter1 = "optimized";
                    ProductFilterElement.parameterCompare1 = "optimized";
                    ProductFilterElement.parameterCompare2 = "classic";
                    ProductFilterElement.parameterCompare3 = "netline";
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                case "Individual":
                    ProductFilterElement.parameter1 = "individual";
                    ProductFilterElement.parameterCompare1 = "individual";
                    ProductFilterElement.parameterCompare2 = "sport";
                    ProductFilterElement.parameterCompare3 = "classic";
                    ProductFilterElement.parameterCompare4 = "optimized";
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                case "Sport":
                    ProductFilterElement.parameter1 = "sport";
                    ProductFilterElement.parameterCompare1 = "sport";
                    ProductFilterElement.parameterCompare2 = "individual";
                    ProductFilterElement.parameterCompare3 = "classic";
                    ProductFilterElement.parameterCompare4 = "optimized";
                    // Sport and Sport & Fashion both turn remote edging off and request glazing
                    // information; Sport & Fashion is also marked optional.
                    ProductFilterElement.remoteEdging = false;
                    ProductFilterElement.glazingInfo = true;
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                case "Sport & Fashion":
                    ProductFilterElement.parameter1 = "sport & fashion";
                    ProductFilterElement.parameterCompare1 = "sport & fashion";
                    ProductFilterElement.parameterCompare2 = "individual";
                    ProductFilterElement.parameterCompare3 = "classic";
                    ProductFilterElement.parameterCompare4 = "optimized";
                    ProductFilterElement.remoteEdging = false;
                    ProductFilterElement.glazingInfo = true;
                    ProductFilterElement.optional = true;
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                // net-line, White Label, Manufaktur, Modern and Promotion set no engraving text,
                // even when Engraving is on.
                case "net-line":
                    ProductFilterElement.parameter1 = "netline";
                    ProductFilterElement.parameterCompare1 = "netline";
                    ProductFilterElement.parameterCompare2 = "classic";
                    ProductFilterElement.parameterCompare3 = "optimized";
                    break;
                case "Stockline":
                    ProductFilterElement.parameter1 = "stockline";
                    ProductFilterElement.parameterCompare1 = "stockline";
                    ProductFilterElement.parameterCompare2 = "classic";
                    ProductFilterElement.parameterCompare3 = "optimized";
                    ProductFilterElement.optional = true;
                    if (Engraving) ProductFilterElement.engravingText = "R25";
                    break;
                case "White Label":
                    ProductFilterElement.parameter1 = "whiteLabel";
                    ProductFilterElement.parameterCompare1 = "whiteLabel";
                    ProductFilterElement.parameterCompare2 = "netline";
                    ProductFilterElement.parameterCompare3 = "classic";
                    ProductFilterElement.parameterCompare4 = "optimized";
                    ProductFilterElement.optional = true;
                    break;
                case "Manufaktur":
                    ProductFilterElement.parameter1 = "Manufaktur";
                    ProductFilterElement.parameterCompare1 = "Manufaktur";
                    ProductFilterElement.parameterCompare2 = "netline";
                    ProductFilterElement.parameterCompare3 = "classic";
                    ProductFilterElement.parameterCompare4 = "optimized";
                    ProductFilterElement.optional = true;
                    // Manufaktur turns remote edging off for every versionCode except RUK. RUK
                    // keeps the default true and so writes no remoteEdging attribute.
                    if (ConfigSwitches.versionCode != "RUK") ProductFilterElement.remoteEdging = false;
                    break;
                case "Modern":
                    ProductFilterElement.parameter1 = "modern";
                    ProductFilterElement.parameterCompare1 = "modern";
                    ProductFilterElement.parameterCompare2 = "netline";
                    ProductFilterElement.parameterCompare3 = "classic";
                    ProductFilterElement.parameterCompare4 = "optimized";
                    ProductFilterElement.optional = true;
                    break;
                // pdlenses is renamed for display. Unlike the other groups, it marks the entry as
                // non-lens, turns off shape database, tracing and remote edging, and sets a fixed
                // frameBrand; each of these false flags is written as an attribute. Its engraving
                // text, when Engraving is on, is PD5 rather than R25.
                case "pdlenses":
                    ProductFilterElement.text = "PD Tailor-m. Glasses";
                    ProductFilterElement.parameter1 = "pdlenses";
                    ProductFilterElement.parameterCompare1 = "pdlenses";
                    ProductFilterElement.optional = true;
                    ProductFilterElement.lens = false;
                    ProductFilterElement.remoteEdging = false;
                    if (Engraving) ProductFilterElement.engravingText = "PD5";
                    ProductFilterElement.frameBrand = "27";
                    ProductFilterElement.shapeDB = false;
                    ProductFilterElement.tracing = false;
                    break;
                case "Promotion":
                    ProductFilterElement.parameter1 = "promotion";
                    ProductFilterElement.parameterCompare1 = "promotion";
                    ProductFilterElement.optional = true;
                    break;
                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }
        }

        /// <summary>
        /// Used for WinFit when versionCode contains ZSA. One group can stand for several parameter
        /// values, written as parameter1 to parameter3 with matching parameterCompare values.
        /// </summary>
        private static void WriteProductGroupsWinFitZSA(string group)
        {
            switch (group)
            {
                case "Vellalor":
                    ProductFilterElement.parameter1 = "Vellalor Plastic";
                    ProductFilterElement.parameterCompare1 = "Vellalor Plastic";
                    ProductFilterElement.parameter2 = "Vellalor Mineral";
                    ProductFilterElement.parameterCompare2 = "Vellalor Mineral";
                    break;
                // The group name is one comma-joined string and is matched exactly, not split. The
                // three names are written out as separate values, one each in parameter1 to
                // parameter3 and in parameterCompare1 to parameterCompare3.
                case "Corning,Younger,GKB":
                    ProductFilterElement.parameter1 = "Corning"; 
                    ProductFilterElement.parameter2 = "Younger";
                    ProductFilterElement.parameter3 = "GKB";
                    ProductFilterElement.parameterCompare1 = "Corning";
                    ProductFilterElement.parameterCompare2 = "Younger";
                    ProductFilterElement.parameterCompare3 = "GKB";
                    break;

                case "All":
                    ProductFilterElement.text = "All";
                    ProductFilterElement.parameter1 = "";
                    ProductFilterElement.parameterCompare1 = "";
                    break;

                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }

        }

        /// <summary>
        /// Only version code "BELBEVAN" uses the WinOnline rules. Every other OWOnline version
        /// filters on the raw group name.
        /// </summary>
        private static void WriteProductGroupsOWOnline(string group)
        {
            // The versionCode test is an exact string comparison.
            if (ConfigSwitches.versionCode == "BELBEVAN")
            {
                WriteProductGroupsWinOnline(group);
                // Runs after the WinOnline rules, so it overrides their "Favorites" label for this
                // group with "Belbevan". The other values match what WinOnline already set.
                if (group == "Private Label")
                {
                    ProductFilterElement.text = "Belbevan";
                    ProductFilterElement.parameter1 = "PrivateLabel";
                    ProductFilterElement.parameterCompare1 = "PrivateLabel";
                    ProductFilterElement.optional = true;
                    ProductFilterElement.defaultSelection = true;
                }
            }
            else
            {
                // Versions other than BELBEVAN have no special cases, so even a group named All is
                // written as parameter1="All".
                ProductFilterElement.parameter1 = group;
                ProductFilterElement.parameterCompare1 = group;

            }
        }

        /// <summary>
        /// Several case labels in different languages share one body, so groups named differently
        /// in each language produce the same parameter values. Example: Comfort Gold, Livello Gold
        /// Comfort and Komfortstufe Gold all write parameter1="Gleitsicht Komfortstufe Gold".
        /// </summary>
        private static void WriteProductGroupsWinOnline(string group)
        {
            switch (group)
            {
                case "Klassisk":
                case "Klassisch":
                    ProductFilterElement.parameter1 = "Klassisch";
                    ProductFilterElement.parameterCompare1 = "Klassisch";
                    break;

                case "Livello Gold Comfort":
                case "Comfort Gold":
                case "Komfortstufe Gold":
                    ProductFilterElement.parameter1 = "Gleitsicht Komfortstufe Gold";
                    ProductFilterElement.parameterCompare1 = "Gleitsicht Komfortstufe Gold";
                    break;

                case "Livello Silver Comfort":
                case "Comfort Silver":
                case "Komfortstufe Silber":
                    ProductFilterElement.parameter1 = "Gleitsicht Komfortstufe Silber";
                    ProductFilterElement.parameterCompare1 = "Gleitsicht Komfortstufe Silber";
                    // Silver and Bronze both add the same parameterCompare2 value, so the two
                    // groups carry a shared second comparison value.
                    ProductFilterElement.parameterCompare2 = "Vergl.Komfortst. Silber-Bronze";
                    break;
                case "Livello Bronze Comfort":
                case "Comfort Bronze":
                case "Komfortstufe Bronze":
                    ProductFilterElement.parameter1 = "Gleitsicht Komfortstufe Bronze";
                    ProductFilterElement.parameterCompare1 = "Gleitsicht Komfortstufe Bronze";
                    ProductFilterElement.parameterCompare2 = "Vergl.Komfortst. Silber-Bronze";
                    break;
                // This label with spaces and the Sport+Fashion label below are separate cases with
                // different parameter values; both turn remote edging off.
                case "Sport + Fashion":
                    ProductFilterElement.parameter1 = "Sport";
                    ProductFilterElement.parameterCompare1 = "Sport";
                    ProductFilterElement.remoteEdging = false;
                    break;
                case "Kampanj":
                case "Aktion":
                    ProductFilterElement.parameter1 = "Aktionsgläser";
                    ProductFilterElement.parameterCompare1 = "Aktionsgläser";
                    break;

                case "Basicline":
                // The label is matched exactly, including its typographic apostrophe and dash. Two
                // parameter spellings that differ only in letter case are written as parameter1
                // and parameter2, with the same pair as comparison values.
                case "O’Clever – Nettopreisliste":
                    ProductFilterElement.parameter1 = "Basicline";
                    ProductFilterElement.parameter2 = "BasicLine";
                    ProductFilterElement.parameterCompare1 = "Basicline";
                    ProductFilterElement.parameterCompare2 = "BasicLine";
                    break;

                // Same parameters as Basicline, but the display name becomes Lager.
                case "BasiclineSV":
                    ProductFilterElement.text = "Lager";
                    ProductFilterElement.parameter1 = "Basicline";
                    ProductFilterElement.parameterCompare1 = "Basicline";
                    ProductFilterElement.parameter2 = "BasicLine";
                    ProductFilterElement.parameterCompare2 = "BasicLine";
                    break;
                // Alle filters on nothing but writes parameterExclude1="PrivateLabel", so unlike
                // the All groups of other clients it carries an exclusion attribute.
                case "Alle":
                    ProductFilterElement.parameter1 = "";
                    ProductFilterElement.parameterCompare1 = "";
                    ProductFilterElement.parameterExclude1 = "PrivateLabel";
                    break;

                case "Sport+Fashion":
                    ProductFilterElement.parameter1 = "Sport+Fashion";
                    ProductFilterElement.parameterCompare1 = "Sport+Fashion";
                    ProductFilterElement.remoteEdging = false;
                    break;
                case "Stock":
                    ProductFilterElement.parameter1 = "Stock";
                    ProductFilterElement.parameterCompare1 = "Stock";
                    ProductFilterElement.optional = true;
                    break;
                case "Freeform":
                    ProductFilterElement.parameter1 = "Freeform";
                    ProductFilterElement.parameterCompare1 = "Freeform";
                    break;
                case "Classic":
                    ProductFilterElement.parameter1 = "Classic";
                    ProductFilterElement.parameterCompare1 = "Classic";
                    break;
                // Ricetta reuses the Classic parameter values.
                case "Ricetta":
                    ProductFilterElement.parameter1 = "Classic";
                    ProductFilterElement.parameterCompare1 = "Classic";
                    break;
                // Promotion and Lenti in Promozione produce the same entry apart from the name
                // attribute, with optional and defaultSelection both written as true.
                case "Promotion":
                    ProductFilterElement.parameter1 = "Promotion";
                    ProductFilterElement.parameterCompare1 = "Promotion";
                    ProductFilterElement.optional = true;
                    ProductFilterElement.defaultSelection = true;
                    break;
                case "Lenti in Promozione":
                    ProductFilterElement.parameter1 = "Promotion";
                    ProductFilterElement.parameterCompare1 = "Promotion";
                    ProductFilterElement.optional = true;
                    ProductFilterElement.defaultSelection = true;
                    break;
                // Shown as Favorites. Under OWOnline with BELBEVAN, this text is overwritten
                // afterwards.
                case "Private Label":
                    ProductFilterElement.text = "Favorites";
                    ProductFilterElement.parameter1 = "PrivateLabel";
                    ProductFilterElement.parameterCompare1 = "PrivateLabel";
                    ProductFilterElement.optional = true;
                    ProductFilterElement.defaultSelection = true;
                    break;
                case "White Label":
                    ProductFilterElement.parameter1 = "WhiteLabel";
                    ProductFilterElement.parameterCompare1 = "WhiteLabel";
                    ProductFilterElement.optional = true;
                    break;

                case "dynamic":
                    ProductFilterElement.parameter1 = "dynamic";
                    ProductFilterElement.parameterCompare1 = "dynamic";
                    ProductFilterElement.optional = true;
                    break;

                case "First":
                    ProductFilterElement.parameter1 = "First";
                    ProductFilterElement.parameterCompare1 = "First";
                    ProductFilterElement.optional = true;
                    break;

                case "Evolution":
                    ProductFilterElement.parameter1 = "Evolution";
                    ProductFilterElement.parameterCompare1 = "Evolution";
                    ProductFilterElement.optional = true;
                    break;

                case "Progress RF":
                    ProductFilterElement.parameter1 = "RF";
                    ProductFilterElement.parameterCompare1 = "RF";
                    ProductFilterElement.optional = true;
                    break;

                // Individual maps to the Gold comfort-level parameter, the same values the Gold
                // labels above write.
                case "Individual":
                    ProductFilterElement.parameter1 = "Gleitsicht Komfortstufe Gold";
                    ProductFilterElement.parameterCompare1 = "Gleitsicht Komfortstufe Gold";
                    break;

                case "Komfortstufe Platinum":
                    ProductFilterElement.parameter1 = "Platinum";
                    ProductFilterElement.parameterCompare1 = "Platinum";
                    ProductFilterElement.optional = true;
                    break;

                case "Komfortstufe Blech":
                    ProductFilterElement.parameter1 = "Blech";
                    ProductFilterElement.parameterCompare1 = "Blech";
                    ProductFilterElement.optional = true;
                    break;

                // These labels contain a line break (\n), so they match only group names that have
                // a newline character between the two parts.
                case "Sport + Fashion\nSecure Pakete":
                case "Sport + Fashion\nSecure paket":
                case "Sport + Fashion\nPackage Secure":
                case "Sport + Fashion\nSecure Packages":
                    ProductFilterElement.parameter1 = "SportPaket";
                    ProductFilterElement.parameterCompare1 = "SportPaket";
                    ProductFilterElement.optional = true;
                    ProductFilterElement.remoteEdging = false;
                    break;

                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }

        }

        /// <summary>
        /// VCOnline rules: mostly group name to parameter, with Silver preselected and the two
        /// Sport labels handled separately.
        /// </summary>
        private static void WriteProductGroupsVisionCompany(string group)
        {
            switch (group)
            {
                case "Classic":
                    ProductFilterElement.parameter1 = "Classic";
                    ProductFilterElement.parameterCompare1 = "Classic";
                    break;

                case "Gold":
                    ProductFilterElement.parameter1 = "Gold";
                    ProductFilterElement.parameterCompare1 = "Gold";
                    break;

                case "Silver":
                    ProductFilterElement.parameter1 = "Silver";
                    ProductFilterElement.parameterCompare1 = "Silver";
                    // Silver is the only VCOnline group with defaultSelection, so only it writes
                    // defaultSelection="true".
                    ProductFilterElement.defaultSelection = true;
                    break;

                case "Bronze":
                    ProductFilterElement.parameter1 = "Bronze";
                    ProductFilterElement.parameterCompare1 = "Bronze";
                    break;
                case "Action":
                    ProductFilterElement.parameter1 = "Action";
                    ProductFilterElement.parameterCompare1 = "Action";
                    break;


                case "Basicline":
                    ProductFilterElement.parameter1 = "Basicline";
                    ProductFilterElement.parameterCompare1 = "Basicline";
                    break;
                case "Sport + Fashion":
                    ProductFilterElement.parameter1 = "Sport";
                    ProductFilterElement.parameterCompare1 = "Sport";
                    ProductFilterElement.remoteEdging = false;
                    break;
                // This package label is optional but, unlike the WinOnline package labels, leaves
                // remoteEdging at its default of true.
                case "Sport + Fashion\nSecure Package":
                    ProductFilterElement.parameter1 = "SportPaket";
                    ProductFilterElement.parameterCompare1 = "SportPaket";
                    ProductFilterElement.optional = true;
                    break;



                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }

        }

        /// <summary>
        /// WinWorld: Alle clears the parameters, Pool-Gläser filters on Pool, and other names pass
        /// through as is.
        /// </summary>
        private static void WriteProductGroupsWinWorld(string group)
        {
            switch (group)
            {
                case "Alle":
                    ProductFilterElement.parameter1 = "";
                    ProductFilterElement.parameterCompare1 = "";
                    break;
                // The display name and the written parameter differ: the element has
                // name="Pool-Gläser" and parameter1="Pool".
                case "Pool-Gläser":
                    ProductFilterElement.parameter1 = "Pool";
                    ProductFilterElement.parameterCompare1 = "Pool";
                    break;
                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }
        }

        /// <summary>
        /// AldazoOnline writes each group name as both parameter1 and parameterCompare1.
        /// </summary>
        private static void WriteProductGroupsAldazoOnline(string group)
        {
            switch (group)
            {
                case "Hoya":
                    ProductFilterElement.parameter1 = "Hoya";
                    ProductFilterElement.parameterCompare1 = "Hoya";
                    break;
                case "Aldazo":
                    ProductFilterElement.parameter1 = "Aldazo";
                    ProductFilterElement.parameterCompare1 = "Aldazo";
                    break;
                case "Vellalor":
                    ProductFilterElement.parameter1 = "Vellalor";
                    ProductFilterElement.parameterCompare1 = "Vellalor";
                    break;
                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }
        }

        /// <summary>
        /// Same result as the default branch of InitProductGroup. All leaves both parameters empty
        /// and returns early; any other name is used as is.
        /// </summary>
        private static void WriteProductGroupsMelverixOnline(string group)
        {
            if (group == "All")
            {
                ProductFilterElement.parameter1 = "";
                ProductFilterElement.parameterCompare1 = "";
                return;
            }
            ProductFilterElement.parameter1 = group;
            ProductFilterElement.parameterCompare1 = group;
        }

        /// <summary>
        /// GlassWorld: All clears the parameters, and two groups are marked optional, one of them
        /// with a parameter value different from its name. Stock changes the item type, and other
        /// names pass through as is.
        /// </summary>
        private static void WriteProductGroupsGlassWorld(string group)
        {
            switch (group)
            {
                case "All":
                    ProductFilterElement.parameter1 = "";
                    ProductFilterElement.parameterCompare1 = "";
                    break;

                case "Nikon":
                    ProductFilterElement.parameter1 = "Nikon";
                    ProductFilterElement.parameterCompare1 = "Nikon";
                    break;
                case "HOC":
                    ProductFilterElement.parameter1 = "HOC";
                    ProductFilterElement.parameterCompare1 = "HOC";
                    break;

                case "Huismerk":
                    ProductFilterElement.parameter1 = "Pro-Eye";
                    ProductFilterElement.parameterCompare1 = "Pro-Eye";
                    ProductFilterElement.optional = true;
                    break;
                case "Optiview":
                    ProductFilterElement.parameter1 = "Optiview";
                    ProductFilterElement.parameterCompare1 = "Optiview";
                    ProductFilterElement.optional = true;
                    break;
                // Stock sets itemType to Stock while filterType stays ProductGroup, and it leaves
                // parameter1 empty. The element gets itemType="Stock" and checkbox="true" with no
                // parameter attributes.
                case "Stock":
                    ProductFilterElement.itemType = "Stock";
                    ProductFilterElement.checkbox = true;
                    break;
                default:
                    ProductFilterElement.parameter1 = group;
                    ProductFilterElement.parameterCompare1 = group;
                    break;
            }
        }

        /// <summary>
        /// Same rules as the MelverixOnline helper: All filters on nothing, and any other name is
        /// used as is for parameter1 and parameterCompare1.
        /// </summary>
        private static void WriteProductGroupsDigiOpt(string group)
        {
            if (group == "All")
            {
                ProductFilterElement.parameter1 = string.Empty;
                ProductFilterElement.parameterCompare1 = string.Empty;
                return;
            }
            ProductFilterElement.parameter1 = group;
            ProductFilterElement.parameterCompare1 = group;
            
        }
    }
}
