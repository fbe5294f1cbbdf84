/*
 * Copies the settings held in the static ConfigSwitches into three sections of the shared
 * clientConfig XML document: the database node, the online node and the interfaces node. Each
 * method goes through a fixed list of switches. For most of them it sets an attribute when the
 * switch holds a non-default value and removes the attribute otherwise, so the document keeps only
 * the values that differ from the default. A few settings are only ever set, which leaves an
 * existing value in place when the switch is empty or null. dbNode and interfacesNode must already
 * point into clientConfig before these methods run, while onlineNode is created on demand.
 * WriteInterfaceSettings also decides which interface element is active, drops the listed
 * interfaces, and then calls AddInterfaces and the Patch methods in a fixed order.
 */
#region

using System;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace ClientConfigurationChooser
{
    public partial class ConfigChooser
    {
        /// <summary>
        /// Writes the database section onto dbNode. Each switch maps to one attribute. A boolean
        /// switch is written only in the direction that differs from what a missing attribute
        /// implies: sendAllStations is stored only as "false", while delAdr is stored only as
        /// "true".
        /// </summary>
        private static void WriteDbSettings()
        {
            // initStatus is compared with the empty string rather than checked with IsNullOrEmpty.
            // An empty string removes the attribute, and any other text is written unchanged.
            if (ConfigSwitches.initStatus != "")
            {
                SetAttribute(clientConfig, dbNode, "initStatus", ConfigSwitches.initStatus);
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "initStatus");
            }

            // IsNullOrEmpty means both null and an empty string remove finishedStates.
            if (!String.IsNullOrEmpty(ConfigSwitches.finishedStates))
            {
                SetAttribute(clientConfig, dbNode, "finishedStates", ConfigSwitches.finishedStates);
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "finishedStates");
            }

            // This switch is stored inverted: true removes the attribute, so a missing
            // sendAllStations reads as enabled and only false is ever written.
            if (!ConfigSwitches.sendAllStations)
            {
                SetAttribute(clientConfig, dbNode, "sendAllStations", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "sendAllStations");
            }

            // writeShowAllStations decides whether showAllStations is touched at all. When it is
            // false, the existing attribute, present or not, is left exactly as it was.
            if (ConfigSwitches.writeShowAllStations)
            {
                if (!ConfigSwitches.showAllStations)
                {
                    SetAttribute(clientConfig, dbNode, "showAllStations", "false");
                }
                else
                {
                    RemoveAttribute(clientConfig, dbNode, "showAllStations");
                }
            }

            // connectionString has no else branch. An empty switch keeps whatever connection
            // string the file already holds instead of removing it.
            if (!String.IsNullOrEmpty(ConfigSwitches.connectionString))
            {
                SetAttribute(clientConfig, dbNode, "connectionString", ConfigSwitches.connectionString);
            }
            // orderArchiveConnection is removed on every write, whatever the switches hold.
            RemoveAttribute(clientConfig, dbNode, "orderArchiveConnection");

            // Like connectionString, server is only overwritten and never removed, so an empty
            // dbServer keeps the stored server.
            if (!String.IsNullOrEmpty(ConfigSwitches.dbServer))
            {
                SetAttribute(clientConfig, dbNode, "server", ConfigSwitches.dbServer);
            }

            // multiCustomer is nullable. Null leaves the attribute untouched, and a value is
            // written through the ToString result of that value.
            if (ConfigSwitches.multiCustomer != null)
            {
                SetAttribute(clientConfig, dbNode, "multiCustomer", ConfigSwitches.multiCustomer.Value.ToString());
            }

            // delAdr and loadIndividualDataSet use the plain pattern: true writes "true" and false
            // removes the attribute, so a missing attribute reads as false.
            if (ConfigSwitches.delAdr)
            {
                SetAttribute(clientConfig, dbNode, "delAdr", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "delAdr");
            }

            if (ConfigSwitches.loadIndividualDataSet)
            {
                SetAttribute(clientConfig, dbNode, "loadIndividualDataSet", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "loadIndividualDataSet");
            }

            // -1 means not set. With prefetchLevel 2 the attribute becomes "2", and with -1 it is
            // removed. Any value below -1 is removed as well.
            if (ConfigSwitches.prefetchLevel > -1)
            {
                SetAttribute(clientConfig, dbNode, "prefetchLevel", ConfigSwitches.prefetchLevel.ToString());
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "prefetchLevel");
            }

            // The customer source, ads and catalog format settings below all follow one rule: a
            // non-empty string is written and null or empty removes the attribute.
            if (!String.IsNullOrEmpty(ConfigSwitches.customerDBSource))
            {
                SetAttribute(clientConfig, dbNode, "customerDBSource", ConfigSwitches.customerDBSource);
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "customerDBSource");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.adsPath))
            {
                SetAttribute(clientConfig, dbNode, "adsPath", ConfigSwitches.adsPath);
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "adsPath");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.adsServerType))
            {
                SetAttribute(clientConfig, dbNode, "adsServerType", ConfigSwitches.adsServerType);
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "adsServerType");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.productCatalogFormat))
            {
                SetAttribute(clientConfig, dbNode, "productCatalogFormat", ConfigSwitches.productCatalogFormat);
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "productCatalogFormat");
            }

            // The showDeliveryDate switch is written under the attribute name deliveryDate, not
            // under its own name.
            if (ConfigSwitches.showDeliveryDate)
            {
                SetAttribute(clientConfig, dbNode, "deliveryDate", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "deliveryDate");
            }

            // This is a three-state switch. Null leaves showDeliveryNoteNo as it is, true writes
            // "true", and false removes the attribute.
            if (ConfigSwitches.showDeliveryNoteNo != null)
            {
                if (ConfigSwitches.showDeliveryNoteNo.Value)
                {
                    SetAttribute(clientConfig, dbNode, "showDeliveryNoteNo", "true");
                }
                else
                {
                    RemoveAttribute(clientConfig, dbNode, "showDeliveryNoteNo");
                }
            }

            if (ConfigSwitches.showOrderNo)
            {
                SetAttribute(clientConfig, dbNode, "showOrderNo", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "showOrderNo");
            }

            // showExtOrderNo uses the same three-state handling as showDeliveryNoteNo.
            if (ConfigSwitches.showExtOrderNo != null)
            {
                if (ConfigSwitches.showExtOrderNo.Value)
                {
                    SetAttribute(clientConfig, dbNode, "showExtOrderNo", "true");
                }
                else
                {
                    RemoveAttribute(clientConfig, dbNode, "showExtOrderNo");
                }
            }

            if (ConfigSwitches.orderBrowserShowFindPanel)
            {
                SetAttribute(clientConfig, dbNode, "orderBrowserShowFindPanel", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "orderBrowserShowFindPanel");
            }

            // askSendOrders and reorganizeDatabase below follow the inverted pattern: only false
            // is written, and true removes the attribute.
            if (!ConfigSwitches.askSendOrders)
            {
                SetAttribute(clientConfig, dbNode, "askSendOrders", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "askSendOrders");
            }

            if (!ConfigSwitches.reorganizeDatabase)
            {
                SetAttribute(clientConfig, dbNode, "reorganizeDatabase", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, dbNode, "reorganizeDatabase");
            }
        }

        /// <summary>
        /// Writes the online section. Unlike dbNode and interfacesNode, onlineNode may be null on
        /// entry and is created here.
        /// </summary>
        private static void WriteOnlineSettings()
        {
            // Creates an empty online element, appends it under the configuration element, and
            // keeps it in the shared onlineNode field so later writes reuse it.
            // SelectSingleNode("configuration") on the document finds a root element of that name,
            // so this step expects the document root to be named configuration.
            if (onlineNode == null)
            {
                onlineNode = clientConfig.CreateNode(XmlNodeType.Element, "online", null);
                clientConfig.SelectSingleNode("configuration").AppendChild(onlineNode);
            }

            // statusInterval is only written and never removed. A value of -1 leaves the existing
            // attribute in place.
            if (ConfigSwitches.statusInterval > -1)
            {
                SetAttribute(clientConfig, onlineNode, "statusInterval", ConfigSwitches.statusInterval.ToString());
            }

            if (ConfigSwitches.importOrdersFromBackend)
            {
                SetAttribute(clientConfig, onlineNode, "importOrdersFromBackend", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "importOrdersFromBackend");
            }

            if (ConfigSwitches.export)
            {
                SetAttribute(clientConfig, onlineNode, "export", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "export");
            }

            // welcomeUrl, mainWebUrl and mainWebUrlCaption are each handled on their own. Setting
            // a caption does not require the URL to be set.
            if (!String.IsNullOrEmpty(ConfigSwitches.welcomeUrl))
            {
                SetAttribute(clientConfig, onlineNode, "welcomeUrl", ConfigSwitches.welcomeUrl);
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "welcomeUrl");
            }

            // Stored inverted: only false is written, and a missing downloadStatusData reads as
            // enabled.
            if (!ConfigSwitches.downloadStatusData)
            {
                SetAttribute(clientConfig, onlineNode, "downloadStatusData", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "downloadStatusData");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.mainWebUrl))
            {
                SetAttribute(clientConfig, onlineNode, "mainWebUrl", ConfigSwitches.mainWebUrl);
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "mainWebUrl");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.mainWebUrlCaption))
            {
                SetAttribute(clientConfig, onlineNode, "mainWebUrlCaption", ConfigSwitches.mainWebUrlCaption);
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "mainWebUrlCaption");
            }

            // Calc servers 1 and 2 are controlled by the second value only. If owedixCalc is "a"
            // and owedixCalc2 is empty, both attributes are removed, so a lone first server is not
            // kept. If both are set, both are written.
            if (!String.IsNullOrEmpty(ConfigSwitches.owedixCalc2))
            {
                SetAttribute(clientConfig, onlineNode, "calcEdixServer1", ConfigSwitches.owedixCalc);
                SetAttribute(clientConfig, onlineNode, "calcEdixServer2", ConfigSwitches.owedixCalc2);
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "calcEdixServer1");
                RemoveAttribute(clientConfig, onlineNode, "calcEdixServer2");
            }

            // Calc server 3 is handled separately from the pair, so it can be present even when
            // servers 1 and 2 were removed.
            if (!String.IsNullOrEmpty(ConfigSwitches.owedixCalc3))
            {
                SetAttribute(clientConfig, onlineNode, "calcEdixServer3", ConfigSwitches.owedixCalc3);
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "calcEdixServer3");
            }

            // The send servers follow the same pair rule as the calc servers, keyed on
            // owedixSend2. edixServer3 below is again handled separately.
            if (!String.IsNullOrEmpty(ConfigSwitches.owedixSend2))
            {
                SetAttribute(clientConfig, onlineNode, "edixServer1", ConfigSwitches.owedixSend);
                SetAttribute(clientConfig, onlineNode, "edixServer2", ConfigSwitches.owedixSend2);
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "edixServer1");
                RemoveAttribute(clientConfig, onlineNode, "edixServer2");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.owedixSend3))
            {
                SetAttribute(clientConfig, onlineNode, "edixServer3", ConfigSwitches.owedixSend3);
            }
            else
            {
                RemoveAttribute(clientConfig, onlineNode, "edixServer3");
            }
        }

        /// <summary>
        /// Writes the interfaces section onto interfacesNode. It then updates the interface child
        /// elements, removes the listed interfaces, and runs the follow-up steps in order.
        /// </summary>
        private static void WriteInterfaceSettings()
        {
            // "Date" is the value a missing attribute implies, so it is removed. Any other value,
            // including an empty string, is written.
            if (ConfigSwitches.orderNoGenerationType != "Date")
            {
                SetAttribute(clientConfig, interfacesNode, "orderNoGenerationType", ConfigSwitches.orderNoGenerationType);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "orderNoGenerationType");
            }

            if (ConfigSwitches.backToricFlagN)
            {
                SetAttribute(clientConfig, interfacesNode, "backToricFlagN", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "backToricFlagN");
            }

            if (ConfigSwitches.processManuallyFlag)
            {
                SetAttribute(clientConfig, interfacesNode, "processManuallyFlag", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "processManuallyFlag");
            }

            // processManuallyWhenCommentFlag and, further down, retraceSpecsFlag are stored
            // inverted: only false is written.
            if (!ConfigSwitches.processManuallyWhenCommentFlag)
            {
                SetAttribute(clientConfig, interfacesNode, "processManuallyWhenCommentFlag", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "processManuallyWhenCommentFlag");
            }

            if (ConfigSwitches.processManuallyWhenBalancingFlag)
            {
                SetAttribute(clientConfig, interfacesNode, "processManuallyWhenBalancingFlag", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "processManuallyWhenBalancingFlag");
            }

            if (!ConfigSwitches.retraceSpecsFlag)
            {
                SetAttribute(clientConfig, interfacesNode, "retraceSpecsFlag", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "retraceSpecsFlag");
            }

            if (ConfigSwitches.retraceSpecsByUsibilityFlag)
            {
                SetAttribute(clientConfig, interfacesNode, "retraceSpecsByUsibilityFlag", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "retraceSpecsByUsibilityFlag");
            }

            // orderFormat has no else branch. An empty switch keeps the existing attribute rather
            // than removing it.
            if (ConfigSwitches.orderFormat != "")
            {
                SetAttribute(clientConfig, interfacesNode, "orderFormat", ConfigSwitches.orderFormat);
            }

            if (ConfigSwitches.exportInternalData)
            {
                SetAttribute(clientConfig, interfacesNode, "exportInternalData", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "exportInternalData");
            }

            // exportOrderFormat and exportOrderFormat2 are compared only with the empty string. A
            // non-empty value is written and "" removes the attribute.
            if (ConfigSwitches.exportOrderFormat != "")
            {
                SetAttribute(clientConfig, interfacesNode, "exportOrderFormat", ConfigSwitches.exportOrderFormat);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "exportOrderFormat");
            }

            if (ConfigSwitches.exportOrderFormat2 != "")
            {
                SetAttribute(clientConfig, interfacesNode, "exportOrderFormat2", ConfigSwitches.exportOrderFormat2);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "exportOrderFormat2");
            }

            if (ConfigSwitches.exportLensDescription)
            {
                SetAttribute(clientConfig, interfacesNode, "exportLensDescription", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "exportLensDescription");
            }

            // exportLensPrice is nullable. Null leaves the attribute untouched, and true and false
            // are both written explicitly, unlike the bool switches around it that remove the
            // attribute on false.
            if (ConfigSwitches.exportLensPrice != null)
            {
                SetAttribute(clientConfig, interfacesNode, "exportLensPrice",
                    ConfigSwitches.exportLensPrice == true ? "true" : "false");
            }

            if (ConfigSwitches.useCentralCustNo)
            {
                SetAttribute(clientConfig, interfacesNode, "useCentralCustNo", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "useCentralCustNo");
            }

            // orderPath is never removed, so an empty switch keeps the stored path. The fifth
            // argument passed here is the negation of orderPathOverwrite, while orderPath2 below
            // always passes true.
            if (!String.IsNullOrEmpty(ConfigSwitches.orderPath))
            {
                SetAttribute(clientConfig, interfacesNode, "orderPath", ConfigSwitches.orderPath,
                    !ConfigSwitches.orderPathOverwrite);
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.orderPath2))
            {
                SetAttribute(clientConfig, interfacesNode, "orderPath2", ConfigSwitches.orderPath2, true);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "orderPath2");
            }

            // orderToFile uses the same three-state handling as exportLensPrice: null leaves it
            // alone, and true or false is written as text.
            if (ConfigSwitches.orderToFile != null)
            {
                SetAttribute(clientConfig, interfacesNode, "orderToFile", ConfigSwitches.orderToFile == true ? "true" : "false");
            }

            // The command, catalog and path strings below are compared only with "". A non-empty
            // value is written and an empty string removes the attribute.
            if (ConfigSwitches.innerOrderFormat != "")
            {
                SetAttribute(clientConfig, interfacesNode, "innerOrderFormat", ConfigSwitches.innerOrderFormat);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "innerOrderFormat");
            }

            if (ConfigSwitches.sendCommand != "")
            {
                SetAttribute(clientConfig, interfacesNode, "sendCommand", ConfigSwitches.sendCommand);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "sendCommand");
            }

            if (ConfigSwitches.sendCommandParameters != "")
            {
                SetAttribute(clientConfig, interfacesNode, "sendCommandParameters", ConfigSwitches.sendCommandParameters);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "sendCommandParameters");
            }

            if (ConfigSwitches.catalogRequestCommand != "")
            {
                SetAttribute(clientConfig, interfacesNode, "catalogRequestCommand", ConfigSwitches.catalogRequestCommand);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "catalogRequestCommand");
            }

            if (ConfigSwitches.catalogRequestCommandParameters != "")
            {
                SetAttribute(clientConfig, interfacesNode, "catalogRequestCommandParameters", ConfigSwitches.catalogRequestCommandParameters);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "catalogRequestCommandParameters");
            }

            if (ConfigSwitches.catalogPath != "")
            {
                SetAttribute(clientConfig, interfacesNode, "catalogPath", ConfigSwitches.catalogPath);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "catalogPath");
            }

            if (ConfigSwitches.translationCode != "")
            {
                SetAttribute(clientConfig, interfacesNode, "translationCode", ConfigSwitches.translationCode);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "translationCode");
            }

            // translationCode2 uses IsNullOrEmpty, whereas translationCode above compares only
            // with "".
            if (!String.IsNullOrEmpty(ConfigSwitches.translationCode2))
            {
                SetAttribute(clientConfig, interfacesNode, "translationCode2", ConfigSwitches.translationCode2);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "translationCode2");
            }

            if (ConfigSwitches.supplierCode != "")
            {
                SetAttribute(clientConfig, interfacesNode, "supplierCode", ConfigSwitches.supplierCode);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "supplierCode");
            }

            if (ConfigSwitches.codeTranslation != "")
            {
                SetAttribute(clientConfig, interfacesNode, "codeTranslation", ConfigSwitches.codeTranslation);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "codeTranslation");
            }

            if (ConfigSwitches.ocsDbPath != "")
            {
                SetAttribute(clientConfig, interfacesNode, "ocsDbPath", ConfigSwitches.ocsDbPath);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "ocsDbPath");
            }

            if (ConfigSwitches.orderLogPath != "")
            {
                SetAttribute(clientConfig, interfacesNode, "orderLogPath", ConfigSwitches.orderLogPath);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "orderLogPath");
            }

            if (ConfigSwitches.combineCountryCodeCustNo)
            {
                SetAttribute(clientConfig, interfacesNode, "combineCountryCodeCustNo", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "combineCountryCodeCustNo");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.custNoFormat))
            {
                SetAttribute(clientConfig, interfacesNode, "custNoFormat", ConfigSwitches.custNoFormat);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "custNoFormat");
            }

            if (ConfigSwitches.useInterfaceOrderFormat)
            {
                SetAttribute(clientConfig, interfacesNode, "useInterfaceOrderFormat", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "useInterfaceOrderFormat");
            }

            if (ConfigSwitches.exportName != "")
            {
                SetAttribute(clientConfig, interfacesNode, "exportName", ConfigSwitches.exportName);
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "exportName");
            }

            if (ConfigSwitches.useInterfaceOrderFormat)
            {
                SetAttribute(clientConfig, interfacesNode, "useInterfaceOrderFormat", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, interfacesNode, "useInterfaceOrderFormat");
            }

            // generateSpecialCodes is another three-state switch. Null leaves the attribute as it
            // is, and a value is written as "true" or "false".
            if (ConfigSwitches.generateSpecialCodes != null)
            {
                SetAttribute(clientConfig, interfacesNode, "generateSpecialCodes",
                    ConfigSwitches.generateSpecialCodes == true ? "true" : "false");
            }
            // An empty activeInterface skips the loop entirely, so every interface keeps its
            // current active flag and entry settings.
            if (ConfigSwitches.activeInterface != "")
            {
                // Visits every interface child. Elements whose name attribute equals
                // activeInterface are marked active and receive the entry settings. Every other
                // element gets active "false", so only elements with that exact name end up
                // active.
                foreach (XmlNode node in interfacesNode.SelectNodes("interface"))
                {
                    if (node.Attributes["name"].InnerText == ConfigSwitches.activeInterface)
                    {
                        SetAttribute(clientConfig, node, "active", "true");
                        // directOrderEntry is written only to the matching interface. Non-matching
                        // elements keep whatever directOrderEntry they already have.
                        if (ConfigSwitches.directOrderEntry)
                        {
                            SetAttribute(clientConfig, node, "directOrderEntry", "true");
                        }
                        else
                        {
                            RemoveAttribute(clientConfig, node, "directOrderEntry");
                        }

                        // importPath and importFile are written only when non-empty and are never
                        // removed. They go to the attributes path and inFile.
                        if (ConfigSwitches.importPath != "")
                        {
                            SetAttribute(clientConfig, node, "path", ConfigSwitches.importPath);
                        }

                        if (ConfigSwitches.importFile != "")
                        {
                            SetAttribute(clientConfig, node, "inFile", ConfigSwitches.importFile);
                        }
                    }
                    else
                    {
                        SetAttribute(clientConfig, node, "active", "false");
                    }
                }
            }
            // Each listed name is looked up with an XPath predicate on the name attribute. Names
            // that match no element are skipped without error, and only the first matching element
            // per name is removed.
            if (ConfigSwitches.removeInterfaces.Count > 0)
            {
                foreach (string node in ConfigSwitches.removeInterfaces)
                {
                    XmlNode removeNode;
                    if ((removeNode = interfacesNode.SelectSingleNode("interface[@name=\"" + node + "\"]")) != null)
                    {
                        interfacesNode.RemoveChild(removeNode);
                    }
                }
            }
            // Runs after the removals, so AddInterfaces and the steps after it work on the tree
            // without the removed interfaces.
            AddInterfaces();
            // This check comes after AddInterfaces, so it applies to an ImpressionIST element
            // whether it was already in the file or is present after that call.
            if (interfacesNode.SelectSingleNode("interface[@name=\"ImpressionIST\"]") != null)
            {
                SetAttribute(clientConfig, interfacesNode.SelectSingleNode("interface[@name=\"ImpressionIST\"]"),
                    "interactive", "true");
            }
            // The patch steps run last, in this fixed sequence, on the interfaces node as left by
            // the steps above.
            PatchInterfacesWOL();
            PatchInterfacesWinFit();
            PatchInterfacesWinWorld();
            PatchInterfacesGlassWorld();
            PatchInterfaces();
        }
    }
}
