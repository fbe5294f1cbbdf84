/*
 * Extends the chooser's XML client configuration with interface and tracer entries. AddInterfaces
 * appends an interface element for each requested name that interfacesNode lacks and fills it with
 * a preset chosen by that name and, for some names, by the selected client. The PatchInterfaces
 * methods then rewrite entries already present. WriteTracerSettings does the same under
 * tracerNode: it removes listed tracers, adds missing ones, applies per-tracer settings to every
 * tracer and migrates one entry, then rebuilds the children in name order. Every method works on
 * the shared static clientConfig document, interfacesNode and tracerNode, so these must be loaded
 * before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Xml;
using DevExpress.XtraGrid.Columns;

namespace ClientConfigurationChooser
{
    public partial class ConfigChooser
    {
        /// <summary>
        /// Never changes an existing entry: a preset is written only when no interface element with
        /// the requested name exists, so a second run with the same list adds nothing. A name that
        /// matches no case still gets an element, holding only its name attribute. An empty
        /// addInterfaces list adds nothing.
        /// </summary>
        private static void AddInterfaces()
        {
            foreach (string interfaceName in ConfigSwitches.addInterfaces)
            {
                // The lookup compares the name attribute exactly and case-sensitively. Two case
                // labels below differ only in letter case, so they produce separate elements.
                XmlNode interfaceNode = interfacesNode.SelectSingleNode("interface[@name=\"" + interfaceName + "\"]");
                if (interfaceNode == null)
                {
                    // New elements go after the existing interfaces, so the order of addInterfaces
                    // decides the order of the new entries in the file.
                    interfaceNode = interfacesNode.AppendChild(clientConfig.CreateElement("interface"));
                    SetAttribute(clientConfig, interfaceNode, "name", interfaceName);

                    // Each case writes its own fixed attribute set. Any attribute a case does not
                    // set is simply absent on the new element.
                    switch (interfaceName)
                    {
                        case "ImpressionConsulting2Way":
                            // This preset takes its active flag from an existing entry whose name
                            // lacks the suffix. It is active only when that entry exists and its
                            // active attribute is exactly "true"; otherwise it is written as
                            // "false".
                            var impressionConsultingNode = interfacesNode.SelectSingleNode("interface[@name=\"ImpressionConsulting\"]");
                            var active = (impressionConsultingNode != null) && (impressionConsultingNode.Attributes["active"].Value == "true");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "FRL");
                            SetAttribute(clientConfig, interfaceNode, "type", "Fral");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "exportImport", "true");
                            SetAttribute(clientConfig, interfaceNode, "waitForExistance", "true");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\ImpressionConsulting\exch\");
                            // inFile and outFile are the reverse of the order in which
                            // commandParameters lists the two files: inFile is out.dat, outFile is
                            // in.dat.
                            SetAttribute(clientConfig, interfaceNode, "inFile", @"out.dat");
                            SetAttribute(clientConfig, interfaceNode, "outFile", @"in.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", active ? "true" : "false");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "command", @"C:\ImpressionConsulting\impressionconsulting.exe");
                            SetAttribute(clientConfig, interfaceNode, "commandParameters", @"IMPORT FRAL exch\in.dat exch\out.dat");
                            break;
                        case "Eyewin":
                            // The command-line name, type, path and inFile depend on the client.
                            // One client is handled here, and three more in the else branch. For a
                            // client that matches none of the four branches, these four attributes
                            // are never written.
                            if (ConfigSwitches.client == Client.WinOnline)
                            {
                                SetAttribute(clientConfig, interfaceNode, "commandLineName", "eyewin");
                                SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\Winonli\DFUE\");
                                SetAttribute(clientConfig, interfaceNode, "inFile", "EDIFACT.dat");
                            }
                            else
                            {
                                if (ConfigSwitches.client == Client.WinFit)
                                {
                                    SetAttribute(clientConfig, interfaceNode, "commandLineName", "MDM");
                                    SetAttribute(clientConfig, interfaceNode, "type", "MDM5");
                                    SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                                    SetAttribute(clientConfig, interfaceNode, "inFile", "MDMFACT.dat");
                                }
                                else if (ConfigSwitches.client == Client.WinWorld)
                                {
                                    SetAttribute(clientConfig, interfaceNode, "commandLineName", "pp");
                                    SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                                    SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinWorld\DFUE\");
                                    SetAttribute(clientConfig, interfaceNode, "inFile", "edifact.dat");
                                }
                                else if (ConfigSwitches.client == Client.Eyeline)
                                {
                                    SetAttribute(clientConfig, interfaceNode, "commandLineName", "eyewin");
                                    SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                                    SetAttribute(clientConfig, interfaceNode, "path", @"C:\Eyeline\DFUE\");
                                    SetAttribute(clientConfig, interfaceNode, "inFile", "EDIFACT.dat");
                                }
                            }
                            // Written after the client branches, so every client gets
                            // interfaceType and active, including a client with no branch above.
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "WinOpto":
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "FRL");
                            // The path keeps the %APPPATH% token as literal text; nothing in this
                            // method expands it.
                            SetAttribute(clientConfig, interfaceNode, "path", @"%APPPATH%\EXCH\");
                            // The upper-case type spelling written here is turned into the
                            // mixed-case one when PatchInterfaces later visits this entry.
                            SetAttribute(clientConfig, interfaceNode, "type", "FRAL");
                            SetAttribute(clientConfig, interfaceNode, "inFile", @"MDMFACT.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;

                        case "Optik-Office":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "BKG");
                            SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnli\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "EDIFACT.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Becker Software":
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            // Only one client gets the Edifact preset. Every other client gets the
                            // MDM5 preset, including the clients that have their own branch in the
                            // earlier case.
                            if (ConfigSwitches.client == Client.WinOnline)
                            {
                                SetAttribute(clientConfig, interfaceNode, "commandLineName", "Becker");
                                SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnli\DFUE\");
                                SetAttribute(clientConfig, interfaceNode, "inFile", "edifact.dat");
                            }
                            else
                            {
                                SetAttribute(clientConfig, interfaceNode, "commandLineName", "MDM");
                                SetAttribute(clientConfig, interfaceNode, "type", "MDM5");
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                                SetAttribute(clientConfig, interfaceNode, "inFile", "mdm5.dat");
                            }
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Schmitz Software":
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            // The first branch writes no path attribute; only the other branch
                            // sets one. So for that client the new entry has no path.
                            if (ConfigSwitches.client == Client.WinOnline)
                            {
                                SetAttribute(clientConfig, interfaceNode, "commandLineName", "Opti");
                                SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                                SetAttribute(clientConfig, interfaceNode, "inFile", "Edifact.dat");
                            }
                            else
                            {
                                SetAttribute(clientConfig, interfaceNode, "commandLineName", "MDM");
                                SetAttribute(clientConfig, interfaceNode, "type", "MDM5");
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                                SetAttribute(clientConfig, interfaceNode, "inFile", "MDMFACT.dat");
                            }
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Amparex":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "AMPAREX");
                            SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            // Only the path depends on the client here. The command-line name,
                            // type, interfaceType, inFile and active values are the same for all
                            // clients.
                            if (ConfigSwitches.client == Client.WinOnline)
                            {
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnli\DFUE\");
                            }
                            else
                            {
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                            }
                            SetAttribute(clientConfig, interfaceNode, "inFile", "EDIFACT.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "AOS3000":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "aos");
                            SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            // Same client split as the case above: one client gets its own path,
                            // and all others share the second path.
                            if (ConfigSwitches.client == Client.WinOnline)
                            {
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnli\DFUE\");
                            }
                            else
                            {
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                            }
                            SetAttribute(clientConfig, interfaceNode, "inFile", "EDIFACT.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "WIN-Opto":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "FRL");
                            // The type is already in the mixed-case spelling, so the normalisation
                            // in PatchInterfaces does not change this entry.
                            SetAttribute(clientConfig, interfaceNode, "type", "Fral");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"%APPPATH%\EXCH\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "out.opt");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Vision Excellence Tower":
                            // Writes name again with the value the element was created with, since
                            // interfaceName equals this case label.
                            SetAttribute(clientConfig, interfaceNode, "name", "Vision Excellence Tower");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "VCA");
                            SetAttribute(clientConfig, interfaceNode, "type", "VCA");
                            SetAttribute(clientConfig, interfaceNode, "waitForExistance", "false");
                            SetAttribute(clientConfig, interfaceNode, "interactive", "false");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "FileList");

                            SetAttribute(clientConfig, interfaceNode, "path", @"\\admin:acep@acep\acepsmart\center\results\");

                            // inFile is a wildcard pattern here. It is paired with the FileList
                            // interface type rather than File.
                            SetAttribute(clientConfig, interfaceNode, "inFile", "*.vca");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            SetAttribute(clientConfig, interfaceNode, "validation", "false");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            break;
                        case "Vision Excellence Tower 3.0":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "XML");
                            SetAttribute(clientConfig, interfaceNode, "type", "Auto");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnli\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "opt.dat");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "WinIpro":
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "FRL");
                            SetAttribute(clientConfig, interfaceNode, "path", @"%APPPATH%\EXCH\");
                            SetAttribute(clientConfig, interfaceNode, "type", "FRAL");
                            // This case writes importExport, while the first case writes
                            // exportImport. These are two distinct attribute names.
                            SetAttribute(clientConfig, interfaceNode, "importExport", "true");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "directReturn", "true");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "OUT.dat");
                            SetAttribute(clientConfig, interfaceNode, "outFile", "IN.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "WinIpro Order":
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "XML");
                            SetAttribute(clientConfig, interfaceNode, "path", @"%APPPATH%\EXCH\");
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "inFile", @"order.xml");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Optiplaza":
                            SetAttribute(clientConfig, interfaceNode, "name", "Optiplaza");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "OCS");
                            SetAttribute(clientConfig, interfaceNode, "type", "Optiplaza");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            // One of the few presets created as active. Most cases write active as
                            // "false".
                            SetAttribute(clientConfig, interfaceNode, "active", "true");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "directReturn", "true");
                            SetAttribute(clientConfig, interfaceNode, "importExport", "true");
                            SetAttribute(clientConfig, interfaceNode, "path", @"c:\optiplazalink\fromgap\");
                            SetAttribute(clientConfig, interfaceNode, "validation", "false");
                            SetAttribute(clientConfig, interfaceNode, "connected", "true");
                            break;
                        case "Heads":
                            SetAttribute(clientConfig, interfaceNode, "name", "Heads");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "XML");
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            // The import path depends on the client. The B2B export settings below
                            // are the same for every client.
                            if (ConfigSwitches.client == Client.WinOnline)
                            {
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnline\Import\");
                            }
                            else
                            {
                                SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\Import\");
                            }
                            SetAttribute(clientConfig, interfaceNode, "inFile", "B2Boptic.xml");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportAfterSend", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportOrderFormat", "B2bOpticConsult");
                            break;
                        case "Optimal":
                            SetAttribute(clientConfig, interfaceNode, "name", "Optimal");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "XML");
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\Import\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "B2Boptic.xml");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportAfterSend", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportOrderFormat", "B2bOpticConsult");
                            break;
                        case "Opsis":
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "HAORGA");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "edifact.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;

                        case "Eye-Office":
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "MDM");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "type", "MDM5");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "mdm5.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Optikexpert":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "FRL");
                            SetAttribute(clientConfig, interfaceNode, "type", "Fral");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "out.opt");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "COMCEPT":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "comc");
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "orders.xml");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "COMCEPT Edifact":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "comc");
                            SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "edifact.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "ServeIT":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "XML");
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "B2Boptic.xml");
                            SetAttribute(clientConfig, interfaceNode, "active", "true");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportAfterSend", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportOrderFormat", "B2bOpticConsult");
                            break;
                        case "Vista":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "XML");
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\import\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "B2Boptic.xml");
                            SetAttribute(clientConfig, interfaceNode, "active", "true");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportAfterSend", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportOrderFormat", "B2bOpticConsult");
                            SetAttribute(clientConfig, interfaceNode, "connected", "false");
                            break;
                        case "Aberrometer":
                            // No commandLineName or inFile is written. interfaceType is not File,
                            // and path holds an https address rather than a folder.
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "Aberrometer");
                            SetAttribute(clientConfig, interfaceNode, "path", "https://DNEye_Scanner:8443/DNEyeScannerService");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "SoftwareHouse Scandinavia":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "FRL");
                            SetAttribute(clientConfig, interfaceNode, "type", "Fral");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinFit\exch\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "OUT.dat");
                            SetAttribute(clientConfig, interfaceNode, "outFile", "IN.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "exportImport", "true");
                            SetAttribute(clientConfig, interfaceNode, "interactive", "true");
                            SetAttribute(clientConfig, interfaceNode, "waitForExistance", "true");
                            // command is set to an executable path, but no commandParameters
                            // attribute is written for this entry.
                            SetAttribute(clientConfig, interfaceNode, "command", @"C:\ImpressionIST\impressionist.exe");
                            SetAttribute(clientConfig, interfaceNode, "connected", "false");
                            break;
                        case "Datafral":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "EDV2000");
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnline\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "B2Boptic.xml");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Datafral Edifact":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "EDV2000");
                            SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnline\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "Edifact.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Rodenstock Consulting":
                            // The stored name differs from the requested case label, so this
                            // element does not carry the name it was looked up by.
                            SetAttribute(clientConfig, interfaceNode, "name", "Rodenstock");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            SetAttribute(clientConfig, interfaceNode, "type", "B2bOptic");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "RoCo");
                            SetAttribute(clientConfig, interfaceNode, "interactive", "true");
                            SetAttribute(clientConfig, interfaceNode, "path", @"%COMMONAPPLICATIONDATA%\Rodenstock\b2b");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "*.xml");
                            SetAttribute(clientConfig, interfaceNode, "interactiveLocation", "OrderBrowserAndProduct");
                            SetAttribute(clientConfig, interfaceNode, "showCommandLineValidationErrors", "false");
                            SetAttribute(clientConfig, interfaceNode, "directOrderEntry", "true");
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "ROCO");
                            break;
                        case "optiFactury":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "EDIFACT");
                            SetAttribute(clientConfig, interfaceNode, "type", "Edifact");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnline\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "Edifact.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                        case "Visioner":
                            // Only active, interfaceType and interactive are written: no path,
                            // file, type or command-line name.
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "CloudMeasurement");
                            SetAttribute(clientConfig, interfaceNode, "interactive", "true");
                            break;
                        case "HoyaXML":
                            // Like the previous case, this writes only three attributes, but the
                            // entry is created active.
                            SetAttribute(clientConfig, interfaceNode, "active", "true");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "HoyaWebStorage");
                            SetAttribute(clientConfig, interfaceNode, "interactive", "true");
                            break;
                        case "OptikExpert":
                            SetAttribute(clientConfig, interfaceNode, "commandLineName", "OEXP");
                            SetAttribute(clientConfig, interfaceNode, "type", "Auto");
                            SetAttribute(clientConfig, interfaceNode, "interfaceType", "File");
                            SetAttribute(clientConfig, interfaceNode, "path", @"C:\WinOnli\DFUE\");
                            SetAttribute(clientConfig, interfaceNode, "inFile", "MDM5.dat");
                            SetAttribute(clientConfig, interfaceNode, "active", "false");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for one client value and rewrites entries that already exist. The first name
        /// gets the command-line name AddInterfaces would give a new entry for this client. The
        /// second name gets a full file-exchange preset. No element is ever added, so a name that
        /// is missing from the file is skipped.
        /// </summary>
        private static void PatchInterfacesWinWorld()
        {
            if (ConfigSwitches.client == Client.WinWorld)
            {
                foreach (XmlNode node in interfacesNode.SelectNodes("interface"))
                {
                    // Reads InnerText of the name attribute, so every interface element is
                    // expected to carry a name here.
                    if (node.Attributes["name"].InnerText == "Eyewin")
                    {
                        SetAttribute(clientConfig, node, "commandLineName", "pp");
                        // continue only skips the else branch, which could not match anyway;
                        // nothing follows the if chain in the loop body.
                        continue;
                    }
                    else if (node.Attributes["name"].InnerText == "EuroNet")
                    {
                        // Each attribute listed below is written again on every run, so earlier
                        // edits to these values are replaced. Other attributes of the entry are
                        // not touched here.
                        SetAttribute(clientConfig, node, "remarkLocked", "true");
                        SetAttribute(clientConfig, node, "type", "Auto");
                        SetAttribute(clientConfig, node, "path", @"C:\winworld\EXCH\");
                        SetAttribute(clientConfig, node, "outFile", "IN.KNE");
                        SetAttribute(clientConfig, node, "inFile", "OUT.KNE");
                        SetAttribute(clientConfig, node, "active", "false");
                        SetAttribute(clientConfig, node, "interfaceType", "File");
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for the WinFit client. Eyewin gets the WinFit command-line name that
        /// AddInterfaces gives a new WinFit entry.
        /// </summary>
        private static void PatchInterfacesWinFit()
        {
            // The check sits outside the loop, so for any other client the method does nothing.
            if (ConfigSwitches.client == Client.WinFit)
            {
                foreach (XmlNode node in interfacesNode.SelectNodes("interface"))
                {
                    if (node.Attributes["name"].InnerText == "Eyewin")
                    {
                        SetAttribute(clientConfig, node, "commandLineName", "MDM");
                    }
                }
            }
        }

        /// <summary>
        /// GlassWorld keeps its existing entries as they are: AddInterfaces has no GlassWorld
        /// presets to reapply.
        /// </summary>
        private static void PatchInterfacesGlassWorld()
        {
        }

        /// <summary>
        /// Runs over every interface element, whatever the client. The checks are independent, so
        /// one entry can get several changes. For example, a name that appears in both of the first
        /// two lists gets both interactive and removeDiameter.
        /// </summary>
        private static void PatchInterfaces()
        {
            foreach (XmlNode node in interfacesNode.SelectNodes("interface"))
            {
                // Uses Value of the name attribute, so each interface element must have one for
                // this line to succeed.
                string interfaceName = node.Attributes["name"].Value;
                if (interfaceName == "ImpressionConsulting" || interfaceName == "VisuPoint" || interfaceName == "WinFral 32" || interfaceName == "ImpressionConsulting2Way" || interfaceName == "ImpressionIST Avantgarde")
                {
                    SetAttribute(clientConfig, node, "interactive", "true");
                }
                if (interfaceName == "ImpressionIST Avantgarde" || interfaceName == "ImpressionIST")
                {
                    SetAttribute(clientConfig, node, "removeDiameter", "true");
                }
                if (interfaceName == "ImpressionIST")
                {
                    SetAttribute(clientConfig, node, "waitForExistance", "true");
                }
                // The upper-case type spelling is normalised first. The second if reads the
                // attribute again, so an entry that started with the upper-case spelling also gets
                // the trc2Tbl handling in the same pass.
                if (node.Attributes["type"] != null)
                {
                    if (node.Attributes["type"].Value == "FRAL")
                    {
                        SetAttribute(clientConfig, node, "type", "Fral");
                    }
                    if (node.Attributes["type"].Value == "Fral")
                    {
                        // The switch works in both directions: true writes trc2Tbl, false removes
                        // it. After this loop, every entry with this type matches the switch.
                        if (ConfigSwitches.trc2Tbl_Fral)
                        {
                            SetAttribute(clientConfig, node, "trc2Tbl", "true");
                        }
                        else
                        {
                            RemoveAttribute(clientConfig, node, "trc2Tbl");
                        }
                    }
                }
                // Turns validation off for this one name on every run, whatever value the entry
                // held before.
                if (interfaceName == "WinFral 32")
                {
                    SetAttribute(clientConfig, node, "validation", "false");
                }
            }
        }

        /// <summary>
        /// The order of steps matters. Removals come first, so a name listed for both removal and
        /// addition is appended again as a new element. The all-tracer pass then covers kept and
        /// new tracers alike. PatchTracerSettings may rename the current tracer before currentName
        /// is checked. Sorting comes last, so the final order reflects every name change.
        /// </summary>
        private static void WriteTracerSettings()
        {
            // The current selection is read once before the loop. A reset inside the loop does not
            // change currentTracer for later iterations.
            if (ConfigSwitches.removeTracers.Count > 0)
            {
                string currentTracer = tracerNode.Attributes["currentName"].Value;
                foreach (string tracerName in ConfigSwitches.removeTracers)
                {
                    XmlNode tracer = tracerNode.SelectSingleNode("tracer[@name=\"" + tracerName + "\"]");
                    if (tracer != null)
                    {
                        // A selected tracer is removed only when removeTracerWhenSelected is set.
                        // An unselected one that is listed is always removed. A listed name with
                        // no element is ignored.
                        if ((currentTracer != tracerName) || ConfigSwitches.removeTracerWhenSelected)
                        {
                            tracerNode.RemoveChild(tracer);
                            // Removing the selected tracer resets the current* attributes to a
                            // fixed serial setup: no port, 9600 baud, 8 data bits, no parity, one
                            // stop bit, no handshake, 2D type. Each of these attributes must
                            // already exist on tracerNode, because they are assigned directly.
                            if (currentTracer == tracerName)
                            {
                                tracerNode.Attributes["currentCOMPort"].Value = "";
                                tracerNode.Attributes["currentName"].Value = "Tableau";
                                tracerNode.Attributes["currentParity"].Value = "None";
                                tracerNode.Attributes["currentBaud"].Value = "9600";
                                tracerNode.Attributes["currentStop"].Value = "One";
                                tracerNode.Attributes["currentHandshake"].Value = "None";
                                tracerNode.Attributes["currentData"].Value = "8";
                                tracerNode.Attributes["currentType"].Value = "TBL2D";
                            }
                        }
                    }
                }
            }

            // Only names with no existing tracer element are appended. The new element gets its
            // tracer-specific settings here and again in the loop below.
            foreach (string tracerName in ConfigSwitches.addTracers)
            {
                XmlNode tracer = tracerNode.SelectSingleNode("tracer[@name=\"" + tracerName + "\"]");
                if (tracer == null)
                {
                    tracer = tracerNode.AppendChild(clientConfig.CreateElement("tracer"));
                    SetAttribute(clientConfig, tracer, "name", tracerName);

                    WriteTracerSettingsTracerSpecific(tracer, tracerName);
                }
            }

            // Every tracer, old or new, goes through the tracer-specific settings. Each tracer
            // element therefore needs a name attribute at this point.
            foreach (XmlNode tracer in tracerNode.SelectNodes("tracer"))
            {
                WriteTracerSettingsTracerSpecific(tracer, tracer.Attributes["name"].InnerText);
            }

            // PatchTracerSettings can change currentName, so the check below sees the value after
            // any rename.
            PatchTracerSettings();
            // When the default tracer is selected, the port is cleared whatever it held. This
            // covers a selection kept from before this run as well as the reset above.
            if (tracerNode.Attributes["currentName"].Value == "Tableau")
            {
                tracerNode.Attributes["currentCOMPort"].InnerText = "";
            }
            // A null or empty switch leaves any existing shapeModify attribute as it is rather
            // than clearing it. The same holds for the B2B variant below.
            if (!string.IsNullOrEmpty(ConfigSwitches.shapeModifyTracerType))
            {
                SetAttribute(clientConfig, tracerNode, "shapeModifyTracerType", ConfigSwitches.shapeModifyTracerType);
            }
            if (!string.IsNullOrEmpty(ConfigSwitches.shapeModifyTracerTypeB2b))
            {
                SetAttribute(clientConfig, tracerNode, "shapeModifyTracerTypeB2b", ConfigSwitches.shapeModifyTracerTypeB2b);
            }
            SortAndCleanupTracers();
            // A positive limit is written only when the attribute is absent, so an existing
            // traceCountLimit is kept even if it differs. A limit of zero or below writes nothing.
            if (ConfigSwitches.TraceCountLimit > 0 && tracerNode.Attributes.GetNamedItem("traceCountLimit") == null)
            {
                SetAttribute(clientConfig, tracerNode, "traceCountLimit", ConfigSwitches.TraceCountLimit.ToString());
            }
        }

        /// <summary>
        /// Migrates one tracer entry. A tracer with the plain name and a typeB2b other than the
        /// target value is renamed with a suffix, and its typeB2b is set to the target. After that
        /// it no longer matches the plain name, so later runs leave it alone. A tracer with no
        /// typeB2b attribute is not migrated.
        /// </summary>
        private static void PatchTracerSettings()
        {
            foreach (XmlNode tracer in tracerNode.SelectNodes("tracer"))
            {
                if (tracer.Attributes["name"] != null && tracer.Attributes["name"].InnerText == "Essilor Tess" && tracer.Attributes["typeB2b"] != null && tracer.Attributes["typeB2b"].InnerText != "Essilor Kappa OMA")
                {
                    SetAttribute(clientConfig, tracer, "name", "Essilor Tess (OMA)");
                    // typeB2b is assigned through the attribute object directly. The checks above
                    // guarantee that both name and typeB2b exist at this point.
                    tracer.Attributes["typeB2b"].InnerText = "Essilor Kappa OMA";
                    // If the migrated tracer was the selected one, currentName follows the rename
                    // so the selection still points at an existing tracer.
                    if (tracerNode.Attributes["currentName"].InnerText == "Essilor Tess")
                    {
                        tracerNode.Attributes["currentName"].InnerText = "Essilor Tess (OMA)";

                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds tracerNode's children as tracer elements in name order, each placed on its own
        /// line. This is an insertion sort: each child goes before the first placed node whose name
        /// sorts after it, so equal names keep their original order. For example, with children B,
        /// A, C: B is placed; A goes before B; C finds no larger name and is appended, giving A, B,
        /// C.
        /// </summary>
        private static void SortAndCleanupTracers()
        {
            var sortedTracers = new List<XmlNode>();
            // ChildNodes also yields whitespace and other non-element nodes. Their Attributes is
            // null, so MustInsertedBefore returns false for them and they are just appended in
            // turn, to be dropped below.
            foreach (XmlNode tracer in tracerNode.ChildNodes)
            {
                int insertBeforeIndex = sortedTracers.FindIndex(placedTracer => MustInsertedBefore(placedTracer, tracer));
                if (insertBeforeIndex < 0)
                    sortedTracers.Add(tracer);
                else
                    sortedTracers.Insert(insertBeforeIndex, tracer);
            }
            // Children are detached only after the loop has finished, since ChildNodes is a live
            // list and removing nodes during the foreach would change what it walks.
            sortedTracers.ForEach(t => tracerNode.RemoveChild(t));
            // Keeps only elements named tracer. Old whitespace, comments and any other child
            // element have already been detached above and are not appended again, so they leave
            // the document.
            sortedTracers.RemoveAll(t => t.NodeType != XmlNodeType.Element || t.Name != "tracer");
            foreach (var tracer in sortedTracers)
            {
                // A new whitespace node before each tracer gives it its own line with one tab of
                // indent, replacing the formatting removed above.
                tracerNode.AppendChild(tracerNode.OwnerDocument.CreateWhitespace("\r\n\t"));
                tracerNode.AppendChild(tracer);
            }
            tracerNode.AppendChild(tracerNode.OwnerDocument.CreateWhitespace("\r\n"));
        }

        /// <summary>
        /// True when placedTracer's name sorts after newTracer's name, using string.CompareTo, which
        /// is culture-sensitive. A node without a name attribute on either side never counts as
        /// "after", so an unnamed placedTracer is skipped and an unnamed newTracer is appended at
        /// the end of the list built so far.
        /// </summary>
        private static bool MustInsertedBefore(XmlNode placedTracer, XmlNode newTracer)
        {
            if (ReferenceEquals(placedTracer.Attributes, null) || ReferenceEquals(placedTracer.Attributes["name"], null) || placedTracer.Attributes["name"].Value == null)
            { return false; }
            if (ReferenceEquals(newTracer.Attributes, null) || ReferenceEquals(newTracer.Attributes["name"], null) || newTracer.Attributes["name"].Value == null)
            { return false; }
            // Example: with placed "B" and new "A", "B".CompareTo("A") is positive, so the new
            // tracer is inserted before B.
            return placedTracer.Attributes["name"].Value.CompareTo(newTracer.Attributes["name"].Value) > 0;
        }

        /// <summary>
        /// Fills one tracer element. The first seven values (type, fixed settings and the serial
        /// parameters) go through SetMissingAttribute. The two B2B values go through SetAttribute.
        /// formatOW is stored under the attribute name type.
        /// </summary>
        private static void WriteTracerSettingsTracerSpecificSingleTracer(XmlNode node, string formatOW, string fixedSettings, string baud, string parity, string stop, string handshake, string data, string typeB2b, string formatB2b)
        {
            SetMissingAttribute(clientConfig, node, "type", formatOW);
            SetMissingAttribute(clientConfig, node, "fixedsettings", fixedSettings);
            SetMissingAttribute(clientConfig, node, "baud", baud);
            SetMissingAttribute(clientConfig, node, "parity", parity);
            SetMissingAttribute(clientConfig, node, "stop", stop);
            SetMissingAttribute(clientConfig, node, "handshake", handshake);
            SetMissingAttribute(clientConfig, node, "data", data);

            SetAttribute(clientConfig, node, "typeB2b", typeB2b);
            SetAttribute(clientConfig, node, "formatB2b", formatB2b);
        }
    }
}
