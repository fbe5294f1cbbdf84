/*
 * Writes client settings into the shared XML document clientConfig. Most values come from static
 * ConfigSwitches fields; the tracer settings instead come from a name passed in. A tracer name
 * selects one fixed row of nine strings for the tracer node. Glazing, validation and print
 * settings become attributes and child elements under their own nodes. The migration step adds any
 * missing section declarations under configuration/configSections. The methods keep no state of
 * their own and share only clientConfig, glazingNode and appNode, which they use without null
 * checks, so those must already point at nodes of clientConfig.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.IO;

using ElteTro.OrderEntry.Config;

namespace ClientConfigurationChooser {
    public partial class ConfigChooser {
        /// <summary>
        /// Maps a tracer name to one fixed row of nine strings and passes that row, with node, to
        /// WriteTracerSettingsTracerSpecificSingleTracer. The match is an exact, case-sensitive
        /// comparison, so a name that differs only in spacing or case goes to the default row, and
        /// so does a null name. Several values, such as "Even", "Two" and "RequestToSendXOnXOff",
        /// match member names of the .NET serial port enums Parity, StopBits and Handshake. To add
        /// a tracer, add a case, or stack a label onto an existing case whose row is identical.
        /// </summary>
        private static void WriteTracerSettingsTracerSpecific(XmlNode node, string tracer) {
            switch (tracer) {
                // Two stacked labels share one row. The first value "FILE" also appears in the
                // "File" case near the end, which passes "false" as the second value and nulls as
                // the last two instead.
                case "Essilor Mr. Blue (FILE)":
                case "Essilor Mr. Orange (FILE)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "FILE", "true", "9600", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                // This is the only case that edits the node directly before the shared call. It
                // first adds the type and fixedsettings attributes through SetMissingAttribute,
                // then writes its row with "VLAN" as the first value.
                case "Virtual LAN":
                    SetMissingAttribute(clientConfig, node, "type", "VLAN"); //type was missing in old configurations, hence it has to be added
                    SetMissingAttribute(clientConfig, node, "fixedsettings", "true");
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "VLAN", "true", "9600", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                case "Nidek LT-900":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "true", "9600", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Nidek Lex 1000":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "true", "9600", "None", "One", "None", "8", "Nidek LE1000", "NIDEK");
                    break;

                case "Nidek LT-700":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "true", "9600", "None", "One", "None", "8", "Nidek LT700", "NIDEK");
                    break;

                case "Nidek ICE 1200":
                    // Same row as the LT-900 case above except that the second value is "false".
                    // The LT-910 case below repeats this exact row, so a change to one is not
                    // carried over to the other.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "false", "9600", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Nidek LT-910":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "false", "9600", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Nidek LT-910 (VCAB)":
                    // The two VCAB cases use "OMA3DO" and "OMA3.02" instead of the "NDK3D" and
                    // "NIDEK" used by most neighbouring cases, and each passes its own case label
                    // as the eighth value.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "true", "9600", "None", "One", "None", "8", "Nidek LT-910 (VCAB)", "OMA3.02");
                    break;

                case "Nidek LT-980 (VCAB)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "true", "9600", "None", "One", "None", "8", "Nidek LT-980 (VCAB)", "OMA3.02");
                    break;
                case "Nidek LT-980":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "true", "9600", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Indo/Schöne":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "false", "9600", "None", "One", "None", "8", "Indo NDK", "NIDEK");
                    break;

                case "Indo/Schöne Tracer 3D Teleform":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "true", "9600", "None", "One", "None", "8", "Indo NDK", "NIDEK");
                    break;

                case "Indo/Schöne CNC 3DA":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "true", "9600", "None", "One", "None", "8", "Indo NDK", "NIDEK");
                    break;

                case "Indo/Schöne Combimax":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "true", "9600", "None", "One", "None", "8", "Indo NDK", "NIDEK");
                    break;

                case "Nidek ICE Mini":
                    // From here through the generic case, the third value is "38400" rather than
                    // "9600". These four rows are identical to one another.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "false", "38400", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Nidek LE-7070 SX":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "false", "38400", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Nidek LE-9000 SX":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "false", "38400", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Nidek (Generic)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "NDK3D", "false", "38400", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Nidek (Generic LAN)":
                    // Differs from the generic row just above only in its first value, "LANNDK".
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "LANNDK", "false", "38400", "None", "One", "None", "8", "Nidek LT900", "NIDEK");
                    break;

                case "Nidek LT-1200 (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Nidek LT1200", "OMA3.02");
                    break;

                case "Essilor Tess (Essilor)":
                    // This row is identical to a row further down that has the same eighth value,
                    // "Essilor PHI PCCOM". Both have "XOnXOff" in the seventh position. The row
                    // right after this one differs only in its seventh and eighth values.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "ESL3D", "false", "19200", "None", "One", "XOnXOff", "8", "Essilor PHI PCCOM", "PHI");
                    break;

                case "Essilor Kappa (Essilor)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "ESL3D", "false", "19200", "None", "One", "None", "8", "Essilor Kappa PCCOM", "PHI");
                    break;

                case "Hoya GT 1000 (Hoya)":
                    // This row and the next pass "Even" as the fourth value and "Two" as the
                    // fifth. The three rows after them keep "Even" but pass "One", and the row
                    // after those goes back to "None" for the fourth value.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "HOY3D", "false", "9600", "Even", "Two", "None", "8", "Hoya GT1000", "GT3000");
                    break;

                case "Hoya GT 3000 (Hoya)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "HOY3D", "false", "19200", "Even", "Two", "None", "8", "Hoya GT3000", "GT3000");
                    break;

                case "Hoya UT 1000 (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "Even", "One", "None", "8", "Hoya UT1000", "OMA3.02");
                    break;

                case "Hoya UT 1000 (Hoya)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "HOY3D", "false", "9600", "Even", "One", "None", "8", "Hoya UT1000", "GT3000");
                    break;

                case "Hoya GT 3000 (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "Even", "One", "None", "8", "Hoya GT3000 OMA", "OMA3.02");
                    break;

                case "Hoya GT 5000 (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "19200", "None", "One", "None", "8", "Hoya GT3000 OMA", "OMA3.02");
                    break;

                case "Briot Accura CX":
                    // "RequestToSend" as the seventh value is shared by several later rows,
                    // together with either "9600" or "19200" as the third.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "RequestToSend", "8", "Briot ScanfomNet II", "OMA3.02");
                    break;

                case "Briot Evolution GT Optical":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "57600", "None", "One", "None", "8", "Briot ScanfomNet II", "OMA3.02");
                    break;

                case "Essilor Tess (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "19200", "None", "One", "RequestToSend", "8", "Essilor Kappa OMA", "OMA3.02");
                    break;

                // The stacked labels share one row. The next case has an identical row under its
                // own label, so the two must be edited together to stay the same.
                case "Essilor Neksia":
                case "Weco C6":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Essilor Kappa OMA", "OMA3.02");
                    break;

                case "Weco T.6":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Essilor Kappa OMA", "OMA3.02");
                    break;

                // Four labels share one row whose first value is "LANOMA", with "19200" as the
                // third value and "RequestToSend" as the seventh.
                case "Weco C6 (LAN)":
                case "Essilor Neksia (LAN)":
                case "Essilor Tess LAN (OMA)":
                case "Essilor Mr. Orange LAN (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "LANOMA", "false", "19200", "None", "One", "RequestToSend", "8", "Essilor Kappa OMA", "OMA3.02");
                    break;

                case "Essilor Mr. Blue (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Essilor Mr. Blue OMA", "OMA3.02");
                    break;

                case "Essilor Mr. Orange (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Essilor Mr. Orange OMA", "OMA3.02");
                    break;

                case "Essilor Kappa (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "19200", "None", "One", "RequestToSend", "8", "Essilor Kappa OMA", "OMA3.02");
                    break;

                case "Briot Attitude":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "57600", "None", "One", "None", "8", "Briot ScanfomNet II", "OMA3.02");
                    break;

                case "Briot Scanform":
                case "Briot Scanform NET 2":
                case "Briot Scanform NET 3":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "19200", "None", "One", "None", "8", "Briot ScanfomNet II", "OMA3.02");
                    break;

                case "Briot Silver":
                    // Uses "RequestToSendXOnXOff" as the seventh value. The only other row with
                    // that value is the Alta XS case below.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "RequestToSendXOnXOff", "8", "Briot ScanfomNet II", "OMA3.02");
                    break;

                case "Briot Emotion":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Briot ScanfomNet II", "OMA3.02");
                    break;

                case "Visslo ST-88":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "57600", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                case "Briot Alta XS":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "RequestToSendXOnXOff", "8", "Briot ScanfomNet II", "OMA3.02");
                    break;

                case "Essilor Phi":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "ESL3D", "false", "19200", "None", "One", "XOnXOff", "8", "Essilor PHI PCCOM", "PHI");
                    break;

                case "Weco Trace 3":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "RequestToSend", "8", "Weco Trace III", "OMA3.02");
                    break;

                case "Topcon FR-50":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "19200", "None", "One", "RequestToSend", "8", "Topcon FR50", "OMA3.02");
                    break;

                case "Topcon":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Topcon FR50", "OMA3.02");
                    break;

                case "Topcon FR-20":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Topcon FR50", "OMA3.02");
                    break;

                case "Topcon FR-5000":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Topcon FR50", "OMA3.02");
                    break;

                case "Weco Edge 310":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Weco Trace III", "OMA3.02");
                    break;

                case "Weco FT 3D+":
                    // Both "WCO3D" rows pass "true" as the second value, "19200" as the third and
                    // "WECO" as the last.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "WCO3D", "true", "19200", "None", "One", "None", "8", "Weco 3DFT+", "WECO");
                    break;

                case "Weco Trace 2":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "WCO3D", "true", "19200", "None", "One", "None", "8", "Weco Trace II", "WECO");
                    break;

                case "Takubomatic":
                    // The only row that combines "Two" in the fifth position with "RequestToSend"
                    // in the seventh. Its first value is "TAKU3D".
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "TAKU3D", "false", "9600", "None", "Two", "RequestToSend", "8", "Takubomatic FD80", "OMA3.02");
                    break;

                case "Huvitz (HUVITZ)":
                case "Huvitz Kaiser (HUVITZ)":
                    // The only rows with "115200" as the third value are this one and the next.
                    // Both pass "Unknown" as the eighth value.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "HUVITZ", "false", "115200", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                case "Huvitz (DCS/OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "115200", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                case "Hoya GT 5000 USB (HOYA3)":
                    // The four USB rows use "USBHOYA3" or "USBOMA" as the first value and share
                    // the same remaining eight values, so only the label decides the first value.
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "USBHOYA3", "false", "19200", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                case "Hoya GT 5000 USB (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "USBOMA", "false", "19200", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                case "Topcon FR 5000 USB (OMA)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "USBOMA", "false", "19200", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                case "Topcon FR 5000 USB (HOYA3)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "USBHOYA3", "false", "19200", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                case "Hoya GT 5000 (HOYA3)":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "HOYA3", "false", "19200", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;

                // Matches only the exact label "File". It is the only row that passes null for the
                // last two values, and it passes "false" as the second value, unlike the "(FILE)"
                // rows at the top.
                case "File":
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "FILE", "false", "9600", "None", "One", "None", "8", null, null);
                    break;

                // Every unlisted name and a null name get this row. It is identical to several
                // explicit rows, so editing the default does not change those labels.
                default:
                    WriteTracerSettingsTracerSpecificSingleTracer(node, "OMA3DO", "false", "9600", "None", "One", "None", "8", "Unknown", "OMA3.02");
                    break;
            }
        }

        /// <summary>
        /// Copies the glazing switches onto glazingNode. Most values follow one rule: a non-empty
        /// switch sets its attribute, and an empty or null switch removes it, so the node mirrors
        /// the switches after each call. The url is the exception, because it is only ever set; an
        /// empty glazingUrl leaves any earlier url in place.
        /// </summary>
        private static void WriteGlazingSettings() {
            if (!String.IsNullOrEmpty(ConfigSwitches.glazingUrl)) {
                SetAttribute(clientConfig, glazingNode, "url", ConfigSwitches.glazingUrl);
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.kisGlazingCompany)) {
                SetAttribute(clientConfig, glazingNode, "kisGlazingCompany", ConfigSwitches.kisGlazingCompany);
            } else {
                RemoveAttribute(clientConfig, glazingNode, "kisGlazingCompany");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.kisGlazingTeam)) {
                SetAttribute(clientConfig, glazingNode, "kisGlazingTeam", ConfigSwitches.kisGlazingTeam);
            } else {
                RemoveAttribute(clientConfig, glazingNode, "kisGlazingTeam");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.kisGlazingStreet)) {
                SetAttribute(clientConfig, glazingNode, "kisGlazingStreet", ConfigSwitches.kisGlazingStreet);
            } else {
                RemoveAttribute(clientConfig, glazingNode, "kisGlazingStreet");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.kisGlazingTown)) {
                SetAttribute(clientConfig, glazingNode, "kisGlazingTown", ConfigSwitches.kisGlazingTown);
            } else {
                RemoveAttribute(clientConfig, glazingNode, "kisGlazingTown");
            }

            // Stored inverted: the attribute is written as "false" only when the button is off,
            // and it is removed when the button is on, so absence means on.
            if (!ConfigSwitches.informationButton) {
                SetAttribute(clientConfig, glazingNode, "informationButton", "false");
            } else {
                RemoveAttribute(clientConfig, glazingNode, "informationButton");
            }

            // A null lab list leaves the existing glazingLabs element and the glazingLabOrderTypes
            // attribute untouched. A non-null list, even an empty one, rebuilds the element from
            // scratch.
            if (ConfigSwitches.glazingLabs != null) {
                XmlNode labsNode = glazingNode.SelectSingleNode("glazingLabs");
                if (labsNode == null) {
                    labsNode = glazingNode.AppendChild(clientConfig.CreateElement("glazingLabs"));
                }
                // XmlNode.RemoveAll drops every child and attribute of the element, so labs from
                // an earlier run are not duplicated. With an empty list the element stays but ends
                // up with no children.
                labsNode.RemoveAll();
                // Appends one glazingLab child per list entry, in list order. For example, with
                // two labs where only the first has DefaultSelected true, only the first gets
                // defaultSelected="true"; the second has no such attribute.
                foreach (GlazingLabElement lab in ConfigSwitches.glazingLabs) {
                    XmlNode labNode = labsNode.AppendChild(clientConfig.CreateElement("glazingLab"));
                    SetAttribute(clientConfig, labNode, "name", lab.Name);
                    SetAttribute(clientConfig, labNode, "number", lab.Number.ToString());
                    if (lab.DefaultSelected) {
                        SetAttribute(clientConfig, labNode, "defaultSelected", "true");
                    } else {
                        RemoveAttribute(clientConfig, labNode, "defaultSelected");
                    }
                }
                // This is written only inside the non-null branch, so the order types change only
                // when a lab list is supplied.
                SetAttribute(clientConfig, glazingNode, "glazingLabOrderTypes", ConfigSwitches.glazingLabOrderTypes);
            }
        }

        /// <summary>
        /// Keeps the validateOnlyBeforeSend attribute of configuration/validation in step with the
        /// lenscode list. If the validation element is absent, it is created through SetNode.
        /// </summary>
        private static void WriteValidationSettings() {
            XmlNode validationNode = clientConfig.SelectSingleNode("configuration/validation");
            if (validationNode == null) {
                validationNode = SetNode(clientConfig.SelectSingleNode("configuration"), "validation");
            }

            // A null or empty list removes the attribute. The Count check also keeps the trim
            // below from running on an empty string, where Remove(-1) would throw.
            if (ConfigSwitches.validateOnlyBeforeSendLenscodes != null && ConfigSwitches.validateOnlyBeforeSendLenscodes.Count > 0) {
                string attributeValue = string.Empty;
                // Each entry is appended followed by a comma, so "A1" and "B2" build "A1,B2,",
                // which the trim turns into "A1,B2".
                foreach (string lenscodeBase in ConfigSwitches.validateOnlyBeforeSendLenscodes) {
                    attributeValue += string.Format("{0},", lenscodeBase);
                }
                attributeValue = attributeValue.Remove(attributeValue.Length - 1); //remove trailing ','
                SetAttribute(clientConfig, validationNode, "validateOnlyBeforeSend", attributeValue);
            } else {
                RemoveAttribute(clientConfig, validationNode, "validateOnlyBeforeSend");
            }
        }

        private static void WriteMigrationSettings() {
            // Every branch below uses sectionsNode without a null check, and most also read the
            // type attribute of the applicationData section. Both must therefore exist in
            // clientConfig before this runs.
            XmlNode sectionsNode = clientConfig.SelectSingleNode("configuration/configSections");

            // Each block looks for a section with its name before appending one, so running on an
            // already migrated file adds no duplicates. No block ever removes a declaration, even
            // when the matching switch is off.
            if (sectionsNode.SelectSingleNode("section[@name=\"productFilters\"]") == null) {
                // copy type from application data section and change it
                string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                // String.Replace swaps every occurrence, so an applicationData type of
                // "N.ApplicationDataSection, A" becomes "N.ProductFilterSection, A". The new
                // section keeps the namespace and assembly of applicationData.
                type = type.Replace("ApplicationDataSection", "ProductFilterSection");

                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "productFilters";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
            }

            // Declared only when ConfigSwitches.options has entries. With an empty list nothing is
            // added, but an existing declaration stays.
            if (ConfigSwitches.options.Count > 0 && sectionsNode.SelectSingleNode("section[@name=\"options\"]") == null) {
                // copy type from application data section and change it
                string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                type = type.Replace("ApplicationDataSection", "OptionsSection");

                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "options";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
            }

            if (ConfigSwitches.individual.Count > 0 && sectionsNode.SelectSingleNode("section[@name=\"individual\"]") == null) {
                // copy type from application data section and change it
                string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                type = type.Replace("ApplicationDataSection", "IndividualSection");

                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "individual";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
            }

            // The frame section is declared when either the materials list or the bevels list has
            // entries.
            if (ConfigSwitches.frameMaterials.Count > 0 || ConfigSwitches.frameBevels.Count > 0) {
                if (sectionsNode.SelectSingleNode("section[@name=\"frame\"]") == null) {
                    // copy type from application data section and change it
                    string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                    type = type.Replace("ApplicationDataSection", "FrameSection");

                    XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                    section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "frame";
                    section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
                }
            }

            // The printData declaration is added whenever it is missing, regardless of switches.
            // This matches WritePrintDataSettings, which always ensures a printData element
            // exists.
            if (sectionsNode.SelectSingleNode("section[@name=\"printData\"]") == null) {
                // copy type from application data section and change it
                string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                type = type.Replace("ApplicationDataSection", "PrintDataSection");

                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "printData";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
            }

            // The section is named priceData but its type is derived as "PriceSection", so the
            // name and the replaced part of the type do not have to match.
            if (sectionsNode.SelectSingleNode("section[@name=\"priceData\"]") == null) {
                // copy type from application data section and change it
                string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                type = type.Replace("ApplicationDataSection", "PriceSection");

                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "priceData";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
            }

            // surfacesPath is set only when appNode lacks it, so a path already in the file is
            // never replaced.
            if (appNode.Attributes["surfacesPath"] == null) {
                if (ConfigSwitches.WinFitSurfacesPath && appNode.Attributes["winFit3DPath"] != null) {
                    // This is plain concatenation with no separator check. A winFit3DPath of
                    // "C:\Fit\" gives "C:\Fit\glasses\", but one without the trailing backslash,
                    // "C:\Fit", would give "C:\Fitglasses\".
                    SetAttribute(clientConfig, appNode, "surfacesPath", appNode.Attributes["winFit3DPath"].InnerText + "glasses\\");
                } else {
                    // Used when the switch is off or winFit3DPath is absent. The C# literal stores
                    // %APPPATH%\Surfaces\ with single backslashes, and the placeholder is written
                    // as it stands.
                    SetAttribute(clientConfig, appNode, "surfacesPath", "%APPPATH%\\Surfaces\\");
                }
            }

            // These two service sections use a fixed assembly-qualified type name instead of one
            // derived from applicationData. Each is added only when its connection string is
            // non-empty.
            if (!String.IsNullOrEmpty(ConfigSwitches.owDataConnection1) && sectionsNode.SelectSingleNode("section[@name=\"AdvancedDataServiceConfig\"]") == null) {
                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "AdvancedDataServiceConfig";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = "ElteTro.AdvancedWCF.GenericServiceConfig, AdvancedWCF";
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.owStateConnection1) && sectionsNode.SelectSingleNode("section[@name=\"AdvancedStateServiceConfig\"]") == null) {
                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "AdvancedStateServiceConfig";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = "ElteTro.AdvancedWCF.GenericServiceConfig, AdvancedWCF";
            }

            // controlComments and secondPair go back to the derived-type pattern. The first is
            // gated on a non-empty list, the second on a boolean switch.
            if (ConfigSwitches.controlComments.Count > 0 && sectionsNode.SelectSingleNode("section[@name=\"controlComments\"]") == null) {
                string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                type = type.Replace("ApplicationDataSection", "ControlCommentsSection");

                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "controlComments";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
            }

            if (ConfigSwitches.secondPair && sectionsNode.SelectSingleNode("section[@name=\"secondPair\"]") == null) {
                string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                type = type.Replace("ApplicationDataSection", "SecondPairSection");

                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "secondPair";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
            }

			// productionData and measurementData share one fixed type name rather than a derived
			// one, and each is gated by its own boolean switch.
			if (ConfigSwitches.productionData && sectionsNode.SelectSingleNode("section[@name=\"productionData\"]") == null) {
                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "productionData";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = "ElteTro.MathFrontendLibrary.Vca2VerticalGridConfig, MathFrontendLibrary";
            }

            if (ConfigSwitches.measurementData && sectionsNode.SelectSingleNode("section[@name=\"measurementData\"]") == null) {
                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "measurementData";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = "ElteTro.MathFrontendLibrary.Vca2VerticalGridConfig, MathFrontendLibrary";
            }

            // The validation declaration is always ensured, matching WriteValidationSettings,
            // which always creates a configuration/validation element.
            if (sectionsNode.SelectSingleNode("section[@name=\"validation\"]") == null) {
                string type = sectionsNode.SelectSingleNode("section[@name=\"applicationData\"]").Attributes["type"].InnerText;
                type = type.Replace("ApplicationDataSection", "ValidationSection");

                XmlNode section = sectionsNode.AppendChild(clientConfig.CreateElement("section"));
                section.Attributes.Append(clientConfig.CreateAttribute("name")).InnerText = "validation";
                section.Attributes.Append(clientConfig.CreateAttribute("type")).InnerText = type;
                // Only this branch appends a line-break whitespace node after the new declaration.
                // It changes the layout of the saved XML, not its content.
                sectionsNode.AppendChild(clientConfig.CreateWhitespace(Environment.NewLine));
            }
        }

        /// <summary>
        /// Adds print attributes from the switches into configuration/printData. Most attributes
        /// follow an add-only rule: when a switch is on and its attribute is absent, a default
        /// value is written. An existing attribute keeps its value, and turning a switch off
        /// removes nothing. The exceptions are the bounding box and client order number attributes,
        /// which are removed when their switches are off.
        /// </summary>
        private static void WritePrintDataSettings() {
            XmlNode printDataNode = clientConfig.SelectSingleNode("configuration/printData");
            if (printDataNode == null) {
                // A newly created printData element starts with an empty printerName. An existing
                // element keeps its own printerName.
                printDataNode = clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateElement("printData"));
                SetAttribute(clientConfig, printDataNode, "printerName", "");
            }

            // When the switch is on, "false" is written here, and likewise for
            // printerSelectionDialog below, but only if the attribute is absent. Any value already
            // present, true or false, is left as it is.
            if (ConfigSwitches.showPrintDialog && printDataNode.Attributes["settingsDialog"] == null) {
                SetAttribute(clientConfig, printDataNode, "settingsDialog", "false");
            }

            if (ConfigSwitches.showPrinterSelectionDialog && printDataNode.Attributes["printerSelectionDialog"] == null) {
                SetAttribute(clientConfig, printDataNode, "printerSelectionDialog", "false");
            }

            if (ConfigSwitches.indivParams && printDataNode.Attributes["individualParameters"] == null) {
                SetAttribute(clientConfig, printDataNode, "individualParameters", "true");
            }

            if (ConfigSwitches.impFS && printDataNode.Attributes["impressionFS"] == null) {
                SetAttribute(clientConfig, printDataNode, "impressionFS", "true");
            }

            if (ConfigSwitches.impEFS && printDataNode.Attributes["impressionEFS"] == null) {
                SetAttribute(clientConfig, printDataNode, "impressionEFS", "true");
            }

            if (ConfigSwitches.drawSides && printDataNode.Attributes["drawSides"] == null) {
                SetAttribute(clientConfig, printDataNode, "drawSides", "true");
            }

            if (ConfigSwitches.drawLenses && printDataNode.Attributes["drawLenses"] == null) {
                SetAttribute(clientConfig, printDataNode, "drawLenses", "true");
            }

            if (ConfigSwitches.printIfShapeModified && printDataNode.Attributes["printIfShapeModified"] == null) {
                SetAttribute(clientConfig, printDataNode, "printIfShapeModified", "true");
            }

            if (ConfigSwitches.olIndivParams && printDataNode.Attributes["listIndividualParameters"] == null) {
                SetAttribute(clientConfig, printDataNode, "listIndividualParameters", "true");
            }

            if (ConfigSwitches.olImpFS && printDataNode.Attributes["listImpressionFS"] == null) {
                SetAttribute(clientConfig, printDataNode, "listImpressionFS", "true");
            }
            if (ConfigSwitches.olImpEFS && printDataNode.Attributes["listImpressionEFS"] == null) {
                SetAttribute(clientConfig, printDataNode, "listImpressionEFS", "true");
            }
            // The three card attributes are added together, but only cardPrinter is checked. If
            // cardPrinter already exists, a missing cardPrinterName or cardText is not filled in.
            // cardText gets a fixed default text.
            if (ConfigSwitches.cardPrinter && printDataNode.Attributes["cardPrinter"] == null) {
                SetAttribute(clientConfig, printDataNode, "cardPrinter", "true");
                SetAttribute(clientConfig, printDataNode, "cardPrinterName", string.Empty);
                SetAttribute(clientConfig, printDataNode, "cardText", "Ihr ellalor Brillenglas-Spezialist:");
            }
            if (ConfigSwitches.printStatusList && printDataNode.Attributes["printStatusList"] == null) {
                SetAttribute(clientConfig, printDataNode, "printStatusList", "true");
            }
            if (ConfigSwitches.printNamesForBothSides && printDataNode.Attributes["printNamesForBothSides"] == null) {
                SetAttribute(clientConfig, printDataNode, "printNamesForBothSides", "true");
            }
            // The switch name differs from the attribute name, printBoundingBoxOnCalcPrintout.
            // With the switch on and the attribute absent, the attribute is added. With the switch
            // on and the attribute present, nothing happens, because the else-if tests the switch
            // again. With the switch off, the attribute is removed.
            if (ConfigSwitches.drawBoundingBoxOnCalcPrintout && printDataNode.Attributes["printBoundingBoxOnCalcPrintout"] == null) {
                SetAttribute(clientConfig, printDataNode, "printBoundingBoxOnCalcPrintout", "true");
            } else if(!ConfigSwitches.drawBoundingBoxOnCalcPrintout) {
                RemoveAttribute(clientConfig, printDataNode, "printBoundingBoxOnCalcPrintout");
            }

            // These four attributes are removed on every call, whatever the switches say, so none
            // of them remains on printData after this method.
            RemoveAttribute(clientConfig, printDataNode, "faxIndividualParameters");
            RemoveAttribute(clientConfig, printDataNode, "faxImpressionFS");
            RemoveAttribute(clientConfig, printDataNode, "faxImpressionEFS");
            RemoveAttribute(clientConfig, printDataNode, "printAllOrdersInOrderlist");

            // Unlike the add-only attributes above, this one mirrors the switch fully: it is set
            // to "true" when the switch is on and removed when it is off.
            if (ConfigSwitches.printClientOrderNo) {
                SetAttribute(clientConfig, printDataNode, "printClientOrderNo", "true");
            } else {
                RemoveAttribute(clientConfig, printDataNode, "printClientOrderNo");
            }
        }
    }
}
