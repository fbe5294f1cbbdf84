/*
 * Writes the frame, product filter, option, individual, control comment, second pair, production
 * data, price, password and multi customer parts of the shared clientConfig XML document. The
 * values come from ConfigSwitches and from lists passed in by the caller. Most writers follow one
 * pattern: find a child element under configuration or a passed node, append it when missing,
 * clear its old entries, then append one child per list item and set or remove attributes from
 * flags. The Fill and GetProductFilterList methods build ProductFilterElement lists, and the
 * writers turn these into productGroup entries. WriteProductFilters relies on WriteFrameBrands to
 * create the productFilters element before it looks that element up. No method here saves the
 * document; every change stays in the in-memory XmlDocument.
 */
using System.Collections.Generic;
using System.Linq;
using ElteTro.OrderEntry.Config;
using System.Xml;
using System.Windows.Forms;
using System;
using ElteTro.OrderController;
using System.Globalization;

namespace ClientConfigurationChooser
{
    public partial class ConfigChooser
    {
        /// <summary>
        /// Rebuilds configuration/frame from flags and the given lists. The early exit tests
        /// ConfigSwitches.frameMaterials and frameBevels, not the materials and bevels parameters.
        /// It leaves only when both are empty and shape modification is allowed. With
        /// allowShapeModify false, the section is still written so the false attribute can be
        /// stored.
        /// </summary>
        private static void WriteFrameSection(List<FrameMaterialElement> materials, List<FrameBevelElement> bevels)
        {
            if (ConfigSwitches.frameMaterials.Count == 0 && ConfigSwitches.frameBevels.Count == 0)
            {
                if(ConfigSwitches.allowShapeModify == true)
                {
                    return;
                }
            }

            // Registers the section name with an assembly-qualified type name string before the
            // frame element itself is looked up or created.
            CheckAndCreateSectionEntry("frame", "ElteTro.OrderEntry.Config.FrameSection, ClientConfiguration");

            XmlNode node;
            // Appends a new frame element to the configuration root when none exists.
            // SelectSingleNode("configuration") must find the root, or the AppendChild call has no
            // node to work on.
            if ((node = clientConfig.SelectSingleNode("configuration/frame")) == null)
            {
                // Create new section               
                node = clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateElement("frame"));
            }

            //only write attributes, when they are really needed
            if (ConfigSwitches.allowShapeModify == false)
            {
                SetAttribute(clientConfig, node, "allowShapeModify", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "allowShapeModify");
            }

            // The next three flags use the opposite convention: present as "true" when set,
            // removed otherwise.
            if (ConfigSwitches.edgingRemarks == true)
            {
                SetAttribute(clientConfig, node, "edgingRemarks", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "edgingRemarks");
            }

            if (ConfigSwitches.allowChamfer == true)
            {
                SetAttribute(clientConfig, node, "allowChamfer", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "allowChamfer");
            }

            if (ConfigSwitches.allowChamferIntensity == true)
            {
                SetAttribute(clientConfig, node, "allowChamferIntensity", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "allowChamferIntensity");
            }

            // The string "None" is treated like an empty value, so no defaultChamferType attribute
            // is kept for it.
            if (!string.IsNullOrEmpty(ConfigSwitches.defaultChamferType) && ConfigSwitches.defaultChamferType != "None")
            {
                SetAttribute(clientConfig, node, "defaultChamferType", ConfigSwitches.defaultChamferType);
            }
            else
            {
                RemoveAttribute(clientConfig, node, "defaultChamferType");
            }

            XmlNode materialsNode;

            // There are three cases. With no frameMaterials element yet, an empty one is appended
            // even when materials is empty. With an element present and materials empty, the
            // element is removed and the loop below adds nothing. With an element present and
            // materials filled, only its frameMaterial children are cleared and rebuilt, and other
            // children stay.
            if ((materialsNode = node.SelectSingleNode("frameMaterials")) == null)
            {
                materialsNode = node.AppendChild(clientConfig.CreateElement("frameMaterials"));
            }
            else
            {
                if (materials.Count == 0)
                {
                    node.RemoveChild(materialsNode);
                }
                else
                {
                    // Remove all entries
                    foreach (XmlNode frameMaterialnode in materialsNode.SelectNodes("frameMaterial"))
                    {
                        materialsNode.RemoveChild(frameMaterialnode);
                    }
                }
            }

            // Each material becomes one frameMaterial child carrying its name and the
            // FrameMaterial enum member name.
            foreach (FrameMaterialElement material in materials)
            {
                XmlNode frameMaterialNode = materialsNode.AppendChild(clientConfig.CreateElement("frameMaterial"));

                SetAttribute(clientConfig, frameMaterialNode, "name", material.Name);
                SetAttribute(clientConfig, frameMaterialNode, "frameMaterial", material.FrameMaterial.ToString());

                // The default bevel is written by its enum name only when it is not
                // BevelType.None, and the reference type only when not Undefined, so those neutral
                // values never appear in the file. DefaultPolish is written only when true.
                if (material.DefaultBevel != BevelType.None)
                    if (!string.IsNullOrEmpty(material.DefaultBevel.ToString()))
                        SetAttribute(clientConfig, frameMaterialNode, "defaultBevel", material.DefaultBevel.ToString());
                if (material.DefaultBevelPosRef != BevelPosRefType.Undefined)
                    SetAttribute(clientConfig, frameMaterialNode, "defaultBevelPosRef", material.DefaultBevelPosRef.ToString());

                if (material.DefaultPolish == true)
                    if (frameMaterialNode.Attributes["defaultPolish"] == null)
                        SetAttribute(clientConfig, frameMaterialNode, "defaultPolish", "true");
            }

            // defaultMaterial goes on the frame element itself, not on frameMaterials, and is
            // removed when the switch is null or empty.
            if (!string.IsNullOrEmpty(ConfigSwitches.defaultFrameMaterial))
            {
                SetAttribute(clientConfig, node, "defaultMaterial", ConfigSwitches.defaultFrameMaterial);
            }
            else
            {
                RemoveAttribute(clientConfig, node, "defaultMaterial");
            }

            // write defaults to config
            XmlNode xmlFrameBevelsNode;

            // Same three cases as frameMaterials: a missing frameBevels element is appended, an
            // existing one is dropped when bevels is empty, otherwise its frameBevel children are
            // replaced.
            if ((xmlFrameBevelsNode = node.SelectSingleNode("frameBevels")) == null)
            {
                xmlFrameBevelsNode = node.AppendChild(clientConfig.CreateElement("frameBevels"));
            }
            else
            {
                if (bevels.Count == 0)
                {
                    // no bevels, remove node
                    node.RemoveChild(xmlFrameBevelsNode);
                }
                else
                {
                    // Remove all entries
                    foreach (XmlNode bevelnode in xmlFrameBevelsNode.SelectNodes("frameBevel"))
                    {
                        xmlFrameBevelsNode.RemoveChild(bevelnode);
                    }
                }
            }

            // Bevels are appended in list order. When the element was removed above, the list is
            // empty, so nothing is appended to the detached node.
            foreach (FrameBevelElement frameBevel in bevels)
            {
                XmlNode frameBevelNode = xmlFrameBevelsNode.AppendChild(clientConfig.CreateElement("frameBevel"));

                SetAttribute(clientConfig, frameBevelNode, "name", frameBevel.Name);
                // The enum names and the five boolean attributes are always written, the booleans
                // as lowercase "true" or "false", unlike the optional numeric attributes below.
                SetAttribute(clientConfig, frameBevelNode, "bevelType", frameBevel.BevelType.ToString());
                SetAttribute(clientConfig, frameBevelNode, "bevelPosRefType", frameBevel.BevelPosRefType.ToString());
                SetAttribute(clientConfig, frameBevelNode, "polished", (frameBevel.Polished ? "true" : "false"));
                SetAttribute(clientConfig, frameBevelNode, "metal", (frameBevel.Metal ? "true" : "false"));
                SetAttribute(clientConfig, frameBevelNode, "plastic", (frameBevel.Plastic ? "true" : "false"));
                SetAttribute(clientConfig, frameBevelNode, "rimless", (frameBevel.Rimless ? "true" : "false"));
                SetAttribute(clientConfig, frameBevelNode, "titan", (frameBevel.Titan ? "true" : "false"));

                // Values of zero or less are left out, and NaN also fails the > 0.0 comparison.
                // The invariant format keeps a dot as separator, so 2.5 is written "2.5" whatever
                // the machine culture.
                if (frameBevel.BevelPos > 0.0)
                    SetAttribute(clientConfig, frameBevelNode, "bevelPos", frameBevel.BevelPos.ToString(NumberFormatInfo.InvariantInfo));

                if (!string.IsNullOrEmpty(frameBevel.ProductionCode))
                    SetAttribute(clientConfig, frameBevelNode, "productionCode", frameBevel.ProductionCode);
                
                // Depth and width are written only for positive numbers, e.g. 0.8 becomes "0.8",
                // while NaN or 0 leaves the attribute out.
                if (!double.IsNaN(frameBevel.DefaultGrooveDepth) && frameBevel.DefaultGrooveDepth > 0.0)
                    SetAttribute(clientConfig, frameBevelNode, "defaultGrooveDepth", frameBevel.DefaultGrooveDepth.ToString(NumberFormatInfo.InvariantInfo));

                if (!double.IsNaN(frameBevel.DefaultGrooveWidth) && frameBevel.DefaultGrooveWidth > 0.0)
                    SetAttribute(clientConfig, frameBevelNode, "defaultGrooveWidth", frameBevel.DefaultGrooveWidth.ToString(NumberFormatInfo.InvariantInfo));

            }
        }

        /// <summary>
        /// Writes productFilters/frameBrands under node, creating productFilters when missing; this
        /// is what makes productFilters exist for WriteProductFilters. The node parameter is reused
        /// to point at productFilters after the first step.
        /// </summary>
        private static void WriteFrameBrands(List<FrameBrandElement> brands, XmlDocument doc, XmlNode node)
        {
            XmlNode filterNode;

            // Anlegen
            if ((filterNode = node.SelectSingleNode("productFilters")) == null)
            {
                filterNode = node.AppendChild(doc.CreateElement("productFilters"));
            }

            node = filterNode;

            // A missing frameBrands is appended, even for an empty list. An existing one is
            // removed when brands is empty, and the method returns there. Otherwise its frameBrand
            // children are cleared before rewriting.
            if ((filterNode = node.SelectSingleNode("frameBrands")) == null)
            {
                filterNode = node.AppendChild(doc.CreateElement("frameBrands"));
            }
            else
            {
                if (brands.Count == 0)
                {
                    node.RemoveChild(filterNode);
                    return;
                }
                else
                {
                    // Remove all entries
                    foreach (XmlNode brandNode in filterNode.SelectNodes("frameBrand"))
                    {
                        filterNode.RemoveChild(brandNode);
                    }
                }
            }

            // Write values
            foreach (FrameBrandElement brandEntry in brands)
            {
                // name is always set; text and brandOrderFlag only when non-empty, so absent
                // attributes stand for empty values.
                XmlNode frameBrandNode = filterNode.AppendChild(doc.CreateElement("frameBrand"));

                SetAttribute(doc, frameBrandNode, "name", brandEntry.Name);
                if (!string.IsNullOrEmpty(brandEntry.Text))
                    SetAttribute(doc, frameBrandNode, "text", brandEntry.Text);
                if (!string.IsNullOrEmpty(brandEntry.BrandOrderFlag))
                    SetAttribute(doc, frameBrandNode, "brandOrderFlag", brandEntry.BrandOrderFlag);
            }
        }

        private static void WriteProductGroups(XmlDocument doc)
        {
            // The engraving switch is assigned to the static ProductGroupWriter.Engraving first,
            // so the value is in place when WriteProductGroups runs on the same document.
            ProductGroupWriter.Engraving = ConfigSwitches.engraving;
            ProductGroupWriter.WriteProductGroups(doc);
        }

        /// <summary>
        /// Builds one Material filter per entry of ConfigSwitches.materials. Entries pair with
        /// ConfigSwitches.materialTypes by position through i, so materialTypes needs at least as
        /// many items as materials, or the indexer throws. An empty materials list gives an empty
        /// result.
        /// </summary>
        public static List<ProductFilterElement> FillMaterials()
        {
            int i = 0;
            var result = new List<ProductFilterElement>();
            foreach (string material in ConfigSwitches.materials)
            {
                ProductFilterElement pfe = new ProductFilterElement();
                pfe.text = material;
                pfe.filterType = "Material";
                // Four material names get a checkbox for every client. The comparison is exact and
                // case-sensitive, so "stock" would not match.
                pfe.checkbox = (material == "Phototropic") || (material == "Stock") || (material == "RX") || (material == "Polarized");
                pfe.secondPair = false;
                pfe.autoSelectOnLensGroup = string.Empty;
                // For the five clients in the case list, "Promo" gets both checkbox and
                // secondPair, and "Stock" is tied to the "singlevision" lens group. For example,
                // "Stock" for one of them ends with checkbox true and autoSelectOnLensGroup
                // "singlevision". Other clients keep the values set above.
                switch (ConfigSwitches.client)
                {
                    case Client.PeldeRix:
                    case Client.Velratix:
                    case Client.Foster:
                    case Client.Ixtelin:
                    case Client.DRAVARIX:
                        if (material == "Promo")
                        {
                            pfe.checkbox = pfe.secondPair = true;
                        }
                        if (material == "Stock")
                        {
                            pfe.autoSelectOnLensGroup = "singlevision";
                        }
                        break;
                    default:
                        break;
                }
                pfe.itemType = ConfigSwitches.materialTypes[i];

                // These four flags are set true for every material regardless of client.
                pfe.shapeDB = true;
                pfe.tracing = true;
                pfe.remoteEdging = true;
                pfe.lens = true;
                result.Add(pfe);
                i++;
            }
            return result;
        }

        /// <summary>
        /// Rewrites the Material entries in productFilters/productGroups from FillMaterials, which
        /// reads ConfigSwitches directly. Only productGroup children with filterType "Material" are
        /// removed, so lens group entries written by WriteLensGroups into the same element remain.
        /// </summary>
        private static void WriteMaterialFilters(List<String> materials, List<string> materialTypes, XmlDocument doc, XmlNode node)
        {
            XmlNode filterNode;
            int i;

            // Anlegen
            if ((filterNode = node.SelectSingleNode("productFilters")) == null)
            {
                filterNode = node.AppendChild(doc.CreateElement("productFilters"));
            }

            node = filterNode;

            if ((filterNode = node.SelectSingleNode("productGroups")) == null)
            {
                filterNode = node.AppendChild(doc.CreateElement("productGroups"));
            }
            else
            {
                // Alle Knoten abwandern und vom Ast kappen
                foreach (XmlNode productNode in filterNode.SelectNodes("productGroup"))
                {
                    // Every existing productGroup must carry a filterType attribute. For one
                    // without it, the indexer returns null and reading InnerText throws.
                    if (productNode.Attributes["filterType"].InnerText == "Material")
                    {
                        filterNode.RemoveChild(productNode);
                    }
                }
            }

            // Werte schreiben
            i = 0;

            // Material entries are appended at the end of productGroups, after any kept LensGroup
            // entries, in the order of ConfigSwitches.materials.
            foreach( ProductFilterElement material in FillMaterials())
            {
                XmlNode node1 = filterNode.AppendChild(doc.CreateElement("productGroup"));

                SetAttribute(doc, node1, "name", material.text);
                SetAttribute(doc, node1, "filterType", material.filterType);
                SetAttribute(doc, node1, "itemType", material.itemType);

                // checkbox is written only when true; its absence stands for false.
                if (material.checkbox == true)
                {
                    SetAttribute(doc, node1, "checkbox", "true");
                }

                if (material.secondPair == true)
                {
                    SetAttribute(doc, node1, "secondPair", "true");
                }
                else
                {
                    RemoveAttribute(doc, node1, "secondPair");
                }
                i++;
            }
        }

        /// <summary>
        /// Builds one LensGroup filter per ConfigSwitches.lensGroups entry, looking the group name
        /// up in three dictionaries. For example, a group "progressive" with no lensGroupsTypes
        /// entry gets itemType "progressive". If lensGroupsFlags["progressive"] contains
        /// "similarProducts", similarProducts becomes true.
        /// </summary>
        public static List<ProductFilterElement> FillLensGroups()
        {
            var result = new List<ProductFilterElement>();
            foreach (string lensGroup in ConfigSwitches.lensGroups)
            {
                ProductFilterElement pfe = new ProductFilterElement();
                pfe.itemType = "productGroup";
                pfe.text = lensGroup;
                pfe.filterType = "LensGroup";
                if (ConfigSwitches.lensGroupsTypes.ContainsKey(lensGroup))
                {
                    pfe.itemType = ConfigSwitches.lensGroupsTypes[lensGroup];
                }
                else
                {
                    pfe.itemType = lensGroup;
                }
                // parameter1 is left untouched when the group has no entry in lensGroupsPGFilters.
                if (ConfigSwitches.lensGroupsPGFilters.ContainsKey(lensGroup))
                {
                    pfe.parameter1 = ConfigSwitches.lensGroupsPGFilters[lensGroup];
                }
                if (ConfigSwitches.lensGroupsFlags.ContainsKey(lensGroup))
                {
                    if (ConfigSwitches.lensGroupsFlags[lensGroup].Contains("similarProducts"))
                    {
                        pfe.similarProducts = true;
                    }
                }

                pfe.shapeDB = true;
                pfe.tracing = true;
                pfe.remoteEdging = true;
                pfe.lens = true;
                result.Add(pfe);
            }
            return result;
        }


        /// <summary>
        /// Counterpart of WriteMaterialFilters for LensGroup entries. It clears only productGroup
        /// children whose filterType is "LensGroup" and appends new ones from FillLensGroups,
        /// leaving Material entries in place.
        /// </summary>
        private static void WriteLensGroups(List<String> lensGroups, Dictionary<string, string> lensGroupsPGFilters, Dictionary<string, string> lensGroupsTypes, Dictionary<string, List<string>> lensGroupsFlags, XmlDocument doc, XmlNode node)
        {
            XmlNode filterNode;

            // Anlegen
            if ((filterNode = node.SelectSingleNode("productFilters")) == null)
            {
                filterNode = node.AppendChild(doc.CreateElement("productFilters"));
            }

            node = filterNode;

            if ((filterNode = node.SelectSingleNode("productGroups")) == null)
            {
                filterNode = node.AppendChild(doc.CreateElement("productGroups"));
            }
            else
            {
                // Remove all entries
                foreach (XmlNode productNode in filterNode.SelectNodes("productGroup"))
                {
                    // Same rule as for materials: a productGroup without a filterType attribute
                    // throws here.
                    if (productNode.Attributes["filterType"].InnerText == "LensGroup")
                    {
                        filterNode.RemoveChild(productNode);
                    }
                }
            }

            // Werte schreiben
            foreach (ProductFilterElement lensGroup in FillLensGroups())
            {
                XmlNode node1 = filterNode.AppendChild(doc.CreateElement("productGroup"));

                node1.Attributes.Append(doc.CreateAttribute("name")).InnerText = lensGroup.text;
                node1.Attributes.Append(doc.CreateAttribute("filterType")).InnerText = "LensGroup";
                node1.Attributes.Append(doc.CreateAttribute("itemType")).InnerText = lensGroup.itemType;

                // parameter1 and similarProducts are written only when set, so a missing attribute
                // means no filter and false.
                if (!string.IsNullOrEmpty(lensGroup.parameter1))
                {
                    node1.Attributes.Append(doc.CreateAttribute("parameter1")).InnerText = lensGroup.parameter1;
                }
                if (lensGroup.similarProducts)
                {
                    node1.Attributes.Append(doc.CreateAttribute("similarProducts")).InnerText = "true";
                }
            }

        }

        /// <summary>
        /// Order matters here. WriteProductGroups runs first, then WriteFrameBrands creates
        /// configuration/productFilters when missing. Only after that is productFilters looked up,
        /// so node is found for the attribute calls below as long as the configuration root exists.
        /// </summary>
        private static void WriteProductFilters()
        {
            // Write ProductGroups
            XmlNode node;

            WriteProductGroups(clientConfig);

            node = clientConfig.SelectSingleNode("configuration");
            WriteFrameBrands(ConfigSwitches.frameBrands, clientConfig, node);
            node = clientConfig.SelectSingleNode("configuration/productFilters");
            if (ConfigSwitches.tintFilter)
            {
                SetAttribute(clientConfig, node, "tintFilter", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "tintFilter");
            }

            if (ConfigSwitches.useSF6ProductGroupFilter)
            {
                SetAttribute(clientConfig, node, "useSF6ProductGroupFilter", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "useSF6ProductGroupFilter");
            }
            // progressionFilter is inverted: true removes the attribute and false writes "false",
            // so only the false state appears in the file.
            if (ConfigSwitches.progressionFilter)
            {
                RemoveAttribute(clientConfig, node, "progressionFilter");
            }
            else
            {
                SetAttribute(clientConfig, node, "progressionFilter", "false");
            }

        }

        /// <summary>
        /// Turns generic filter entries into ProductFilterElements of the given filterType. Each of
        /// Value1 to Value4 is written in invariant culture only when above zero, e.g. Value1 1.6
        /// gives parameter1 "1.6" while 0 leaves parameter1 unset. Every result has checkbox,
        /// shapeDB, tracing, remoteEdging and lens true and singlevision, multifocal and office
        /// false. An empty input list gives an empty result.
        /// </summary>
        public static List<ProductFilterElement> GetProductFilterListFromFilterEntryList  (List<FilterEntry> filterEntryList, string filterType)
        {
            var result = new List<ProductFilterElement>();

            foreach (FilterEntry filterEntry in filterEntryList)
            {
                ProductFilterElement pfe = new ProductFilterElement();
                pfe.text = filterEntry.Name;
                pfe.filterType = filterType;
                pfe.itemType = filterEntry.ItemType;
                if (filterEntry.Value1 > 0.0d) 
                {
                    pfe.parameter1 = filterEntry.Value1.ToString(NumberFormatInfo.InvariantInfo);
                }
                if (filterEntry.Value2 > 0.0d)
                {
                    pfe.parameter2 = filterEntry.Value2.ToString(NumberFormatInfo.InvariantInfo);
                }
                if (filterEntry.Value3 > 0.0d)
                {
                    pfe.parameter3 = filterEntry.Value3.ToString(NumberFormatInfo.InvariantInfo);
                }
                if (filterEntry.Value4 > 0.0d)
                {
                    pfe.parameter4 = filterEntry.Value4.ToString(NumberFormatInfo.InvariantInfo);
                }
                // NotSet leaves progressionFilterType untouched; any other value is stored by its
                // enum member name.
                if (filterEntry.ProgressionFilterType != ProgressionFilterType.NotSet)
                {
                    pfe.progressionFilterType = filterEntry.ProgressionFilterType.ToString();
                }
                pfe.showFlexProducts = filterEntry.ShowFlexProducts;
                pfe.isProgressionRange = filterEntry.IsProgressionRange;
                pfe.checkbox = true;

                pfe.shapeDB = true;
                pfe.tracing = true;
                pfe.remoteEdging = true;
                pfe.lens = true;
                pfe.singlevision = false;
                pfe.multifocal = false;
                pfe.office = false;
                result.Add(pfe);
            }
            return result;
        }


        /// <summary>
        /// Builds Index filters from ConfigSwitches.indexFilters. Unlike
        /// GetProductFilterListFromFilterEntryList, parameter1 is always written, so a Value1 of 0
        /// becomes "0", and a null ItemType falls back to "Index". Only checkbox is set among the
        /// flags; shapeDB, tracing and the rest keep whatever a new ProductFilterElement starts
        /// with.
        /// </summary>
        public static List<ProductFilterElement> FillIndexFilters()
        {
            var result = new List<ProductFilterElement>();

            foreach (FilterEntry filterEntry in ConfigSwitches.indexFilters)
            {
                ProductFilterElement pfe = new ProductFilterElement();
                pfe.text = filterEntry.Name;
                pfe.filterType = "Index";
                pfe.itemType = filterEntry.ItemType ?? "Index";
                pfe.parameter1 = filterEntry.Value1.ToString(NumberFormatInfo.InvariantInfo);
                if (filterEntry.Value2 > 0.0d)
                {
                    pfe.parameter2 = filterEntry.Value2.ToString(NumberFormatInfo.InvariantInfo);
                }
                if (filterEntry.Value3 > 0.0d)
                {
                    pfe.parameter3 = filterEntry.Value3.ToString(NumberFormatInfo.InvariantInfo);
                }
                if (filterEntry.Value4 > 0.0d)
                {
                    pfe.parameter4 = filterEntry.Value4.ToString(NumberFormatInfo.InvariantInfo);
                }
                pfe.checkbox = true;

                result.Add(pfe);
            }
            return result;
        }

        /// <summary>
        /// An empty options list returns before any lookup, so existing option entries in the
        /// document are kept rather than cleared.
        /// </summary>
        private static void WriteOptionsSection(List<OptionElement> options, XmlDocument doc, XmlNode node)
        {
            XmlNode optionsNode;

            if (options.Count == 0)
            {
                return;
            }

            // For a non-empty list, a missing options element is appended to node. Otherwise only
            // its option children are removed, keeping its attributes and other children.
            if ((optionsNode = node.SelectSingleNode("options")) == null)
            {
                optionsNode = node.AppendChild(doc.CreateElement("options"));
            }
            else
            {
                foreach (XmlNode optionNode in optionsNode.SelectNodes("option"))
                {
                    optionsNode.RemoveChild(optionNode);
                }
            }

            // Werte schreiben
            foreach (OptionElement option in options)
            {
                XmlNode node1 = optionsNode.AppendChild(doc.CreateElement("option"));

                // name and optionCode are always written; toolTip and optionType only when
                // non-empty.
                SetAttribute(doc, node1, "name", option.Name);
                SetAttribute(doc, node1, "optionCode", option.OptionCode);
                if(!string.IsNullOrEmpty(option.ToolTip))
                {
                    SetAttribute(doc, node1, "toolTip", option.ToolTip);
                }
                if (!string.IsNullOrEmpty(option.OptionType))
                {
                    SetAttribute(doc, node1, "optionType", option.OptionType);
                }
                // Only "Production" options carry vcaTag, defaultSelected and productValidation,
                // with the two flags as lowercase "true" or "false". The comparison is
                // case-sensitive.
                if (option.OptionType == "Production")
                {
                    SetAttribute(doc, node1, "vcaTag", option.VcaTag);
                    SetAttribute(doc, node1, "defaultSelected", option.DefaultSelected ? "true" : "false");
                    SetAttribute(doc, node1, "productValidation", option.ProductValidation ? "true" : "false");
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as WriteOptionsSection. An empty list leaves the section as it
        /// is, including its designEntryField attribute, since that flag is reached only when at
        /// least one item exists.
        /// </summary>
        private static void WriteIndividualSection(List<IndividualElement> individual, XmlDocument doc, XmlNode node)
        {
            XmlNode individualNode;

            if (individual.Count == 0)
            {
                return;
            }

            if ((individualNode = node.SelectSingleNode("individual")) == null)
            {
                individualNode = node.AppendChild(doc.CreateElement("individual"));
            }
            else
            {
                // The container and its children are both named "individual".
                // SelectNodes("individual") is evaluated relative to the container, so it matches
                // only its direct children.
                foreach (XmlNode individualInfoNode in individualNode.SelectNodes("individual"))
                {
                    individualNode.RemoveChild(individualInfoNode);
                }
            }

            // Write values
            foreach (IndividualElement item in individual)
            {
                XmlNode node1 = individualNode.AppendChild(doc.CreateElement("individual"));

                SetAttribute(doc, node1, "name", item.Name);
                SetAttribute(doc, node1, "layout", item.Layout);

            }

            // designEntryField goes on the container element, set to "true" when on and removed
            // otherwise.
            if (ConfigSwitches.designEntryField)
            {   
                SetAttribute(clientConfig, individualNode, "designEntryField", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, individualNode, "designEntryField");
            }
        }


        /// <summary>
        /// Same create-or-clear pattern for controlComments; an empty list returns and leaves
        /// existing entries alone.
        /// </summary>
        private static void WriteControlCommentsSection(List<ControlCommentElement> comments, XmlDocument doc, XmlNode node)
        {
            XmlNode controlCommentsNode = null;

            if (comments.Count == 0)
            {
                return;
            }

            if ((controlCommentsNode = node.SelectSingleNode("controlComments")) == null)
            {
                controlCommentsNode = node.AppendChild(doc.CreateElement("controlComments"));
            }
            else
            {
                foreach (XmlNode controlCommentNode in controlCommentsNode.SelectNodes("controlComment"))
                {
                    controlCommentsNode.RemoveChild(controlCommentNode);
                }
            }

            // Write values
            foreach (ControlCommentElement item in comments)
            {
                XmlNode node1 = controlCommentsNode.AppendChild(doc.CreateElement("controlComment"));

                SetAttribute(doc, node1, "name", item.Name);
                SetAttribute(doc, node1, "commentText", item.CommentText);
                // bool.ToString yields "True" or "False" with a capital letter, unlike the
                // lowercase literals used in other sections.
                SetAttribute(doc, node1, "completeField", item.CompleteField.ToString());
                SetAttribute(doc, node1, "needsAdditionalString", item.NeedsAdditionalString.ToString());
                // writeClaimNoteString is added only when non-empty.
                if (!string.IsNullOrEmpty(item.WriteClaimNoteString))
                {
                    SetAttribute(doc, node1, "writeClaimNoteString", item.WriteClaimNoteString);
                }
            }
        }


        /// <summary>
        /// Enabled: the section is created if missing and gets enabled="true". Disabled: an
        /// existing section only gets enabled="false", keeping its other attributes, and a missing
        /// one is not created.
        /// </summary>
        private static void WriteSecondPairSection()
        {
            XmlNode node = null;

            // When enabled, node becomes the found or created element and always gets
            // enabled="true" before the detail flags below.
            if (ConfigSwitches.secondPair)
            {
                if ((node = clientConfig.SelectSingleNode("configuration/secondPair")) == null)
                {
                    // Create new section
                    node = clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateElement("secondPair"));
                }
                SetAttribute(clientConfig, node, "enabled", "true");
            }
            else
            {
                if ((node = clientConfig.SelectSingleNode("configuration/secondPair")) != null)
                {
                    SetAttribute(clientConfig, node, "enabled", "false");

                    return;
                }
            }

            // Covers the disabled case with no existing secondPair element. node is still null
            // there, so returning keeps the attribute calls below from using it.
            if (!ConfigSwitches.secondPair)
            {
                return;
            }

            // Each restriction and copy flag is stored only when false. A missing attribute means
            // true, and an old "false" is removed when the switch is turned back on.
            if (ConfigSwitches.secondPairRestrictIndex == false)
            {
                SetAttribute(clientConfig, node, "restrictIndex", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "restrictIndex");
            }

            if (ConfigSwitches.secondPairRestrictMaterial == false)
            {
                SetAttribute(clientConfig, node, "restrictMaterial", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "restrictMaterial");
            }

            if (ConfigSwitches.secondPairRestrictRefraction == false)
            {
                SetAttribute(clientConfig, node, "restrictRefraction", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "restrictRefraction");
            }

            if (ConfigSwitches.secondPairRestrictLensGroup == false)
            {
                SetAttribute(clientConfig, node, "restrictLensGroup", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "restrictLensGroup");
            }

            if (ConfigSwitches.allowMoreThanOneCopy == false)
            {
                SetAttribute(clientConfig, node, "allowMoreThanOneCopy", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "allowMoreThanOneCopy");
            }

            if (ConfigSwitches.enableCopySecondPair == false)
            {
                SetAttribute(clientConfig, node, "enableCopySecondPair", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, node, "enableCopySecondPair");
            }
        }

        /// <summary>
        /// Adds productionData and measurementData elements under the configuration root when the
        /// productionData switch is on. Each gets a configSource attribute naming a separate file
        /// for the section contents, the System.Configuration external-file mechanism. It checks
        /// for an existing child of node before appending. Nothing is removed when the switch is
        /// off.
        /// </summary>
        private static void RegisterTechViewSection(XmlNode node)
        {
            if (ConfigSwitches.productionData)
            {
                if (node.SelectSingleNode("productionData") == null)
                {
                    XmlNode prdDataNode = clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateElement("productionData"));
                    SetAttribute(clientConfig, prdDataNode, "configSource", "productionData.config");
                }
            }

            if (ConfigSwitches.productionData)
            {
                if (node.SelectSingleNode("measurementData") == null)
                {
                    XmlNode mesDataNode = clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateElement("measurementData"));
                    SetAttribute(clientConfig, mesDataNode, "configSource", "measurementData.config");
                }
            }
        }

        /// <summary>
        /// Updates configuration/priceData, creating it when missing. Most flags follow "true: add
        /// if missing, false: remove if present". An attribute that is already there keeps its
        /// value, because SetAttribute is reached only when the attribute is missing.
        /// </summary>
        private static void WritePriceSettings()
        {
            XmlNode node;

            if ((node = clientConfig.SelectSingleNode("configuration/priceData")) == null)
            {
                node = clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateElement("priceData"));
            }
            
            // avvita is dropped whenever present, and no branch writes it back.
            if (node.Attributes["avvita"] != null)
            {
                RemoveAttribute(clientConfig, node, "avvita");
            }

            if (ConfigSwitches.detailledPriceGroups == true)
            {
                if (node.Attributes["detailledPriceGroups"] == null)
                {
                    SetAttribute(clientConfig, node, "detailledPriceGroups", "true");
                }
            }
            else if (ConfigSwitches.detailledPriceGroups == false)
            {
                if (node.Attributes["detailledPriceGroups"] != null)
                {
                    RemoveAttribute(clientConfig, node, "detailledPriceGroups");
                }
            }

            // simplePriceSettings is inverted: only the false state is stored, and the attribute
            // is removed when the switch is true.
            if (ConfigSwitches.simplePriceSettings == false)
            {
                if (node.Attributes["simplePriceSettings"] == null)
                {
                    SetAttribute(clientConfig, node, "simplePriceSettings", "false");
                }
            }
            else
            {
                if (node.Attributes["simplePriceSettings"] != null)
                {
                    RemoveAttribute(clientConfig, node, "simplePriceSettings");
                }
            }

            if (ConfigSwitches.pricesProtected == true)
            {
                if (node.Attributes["pricesProtected"] == null)
                {
                    SetAttribute(clientConfig, node, "pricesProtected", "true");
                }
            }
            else if (ConfigSwitches.pricesProtected == false)
            {
                if (node.Attributes["pricesProtected"] != null)
                {
                    RemoveAttribute(clientConfig, node, "pricesProtected");
                }
            }

            // currency1 is only ever added, never replaced or removed. An existing value stays
            // even when ConfigSwitches.currency1 differs or is empty.
            if (!string.IsNullOrEmpty(ConfigSwitches.currency1))
            {
                if (node.Attributes["currency1"] == null)
                {
                    SetAttribute(clientConfig, node, "currency1", ConfigSwitches.currency1);
                }
            }

            // currency2 is added when missing and removed when the switch is null or empty. As
            // with currency1, a present value is not overwritten by a different one.
            if (!string.IsNullOrEmpty(ConfigSwitches.currency2))
            {
                if (node.Attributes["currency2"] == null)
                {
                    SetAttribute(clientConfig, node, "currency2", ConfigSwitches.currency2);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(ConfigSwitches.currency2))
                {
                    if (node.Attributes["currency2"] != null)
                    {
                        RemoveAttribute(clientConfig, node, "currency2");
                    }
                }
            }

            // The remaining display flags follow the same add-if-missing, remove-if-present rule.
            if (ConfigSwitches.photoFlag == true)
            {
                if (node.Attributes["photoFlag"] == null)
                {
                    SetAttribute(clientConfig, node, "photoFlag", "true");
                }
            }
            else if (ConfigSwitches.photoFlag == false)
            {
                if (node.Attributes["photoFlag"] != null)
                {
                    RemoveAttribute(clientConfig, node, "photoFlag");
                }
            }

            if (ConfigSwitches.showPurchPriceFlag == true)
            {
                if (node.Attributes["showPurchPriceFlag"] == null)
                {
                    SetAttribute(clientConfig, node, "showPurchPriceFlag", "true");
                }
            }
            else if (ConfigSwitches.showPurchPriceFlag == false)
            {
                if (node.Attributes["showPurchPriceFlag"] != null)
                {
                    RemoveAttribute(clientConfig, node, "showPurchPriceFlag");
                }
            }

            if (ConfigSwitches.showGlazingFieldAtPrices == true)
            {
                if (node.Attributes["showGlazingFieldAtPrices"] == null)
                {
                    SetAttribute(clientConfig, node, "showGlazingFieldAtPrices", "true");
                }
            }
            else if (ConfigSwitches.showGlazingFieldAtPrices == false)
            {
                if (node.Attributes["showGlazingFieldAtPrices"] != null)
                {
                    RemoveAttribute(clientConfig, node, "showGlazingFieldAtPrices");
                }
            }

            if (ConfigSwitches.showDiscountFieldAtPrices == true)
            {
                if (node.Attributes["showDiscountFieldAtPrices"] == null)
                {
                    SetAttribute(clientConfig, node, "showDiscountFieldAtPrices", "true");
                }
            }
            else if (ConfigSwitches.showDiscountFieldAtPrices == false)
            {
                if (node.Attributes["showDiscountFieldAtPrices"] != null)
                {
                    RemoveAttribute(clientConfig, node, "showDiscountFieldAtPrices");
                }
            }
            if (ConfigSwitches.showSpecialOptionsInOnePriceRow == true)
            {
                if (node.Attributes["showSpecialOptionsInOnePriceRow"] == null)
                {
                    SetAttribute(clientConfig, node, "showSpecialOptionsInOnePriceRow", "true");
                }
            }
            else if (ConfigSwitches.showSpecialOptionsInOnePriceRow == false)
            {
                if (node.Attributes["showSpecialOptionsInOnePriceRow"] != null)
                {
                    RemoveAttribute(clientConfig, node, "showSpecialOptionsInOnePriceRow");
                }
            }
            if (ConfigSwitches.showLensBothSidesSumAtPrices == true)
            {
                if (node.Attributes["showLensBothSidesSumAtPrices"] == null)
                {
                    SetAttribute(clientConfig, node, "showLensBothSidesSumAtPrices", "true");
                }
            }
            else if (ConfigSwitches.showLensBothSidesSumAtPrices == false)
            {
                if (node.Attributes["showLensBothSidesSumAtPrices"] != null)
                {
                    RemoveAttribute(clientConfig, node, "showLensBothSidesSumAtPrices");
                }
            }
        }

        private static void WritePasswordSettings()
        {
            XmlNode node;

            // When password has to be created, a newline whitespace node is appended after it, so
            // a line break follows the element in the serialized XML.
            if ((node = clientConfig.SelectSingleNode("configuration/password")) == null)
            {
                node = clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateElement("password"));
                clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateWhitespace(System.Environment.NewLine));
            }

            // The password is written only when no attribute exists yet, so a present attribute
            // keeps its value even if priceDisplayPassword has changed. An empty switch removes
            // it.
            if (!string.IsNullOrEmpty(ConfigSwitches.priceDisplayPassword))
            {
                if (node.Attributes["priceDisplayPassword"] == null)
                {
                    SetAttribute(clientConfig, node, "priceDisplayPassword", ConfigSwitches.priceDisplayPassword);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(ConfigSwitches.priceDisplayPassword))
                {
                    if (node.Attributes["priceDisplayPassword"] != null)
                    {
                        RemoveAttribute(clientConfig, node, "priceDisplayPassword");
                    }
                }
            }
        }

        //multi customer
        private static void WriteMulticustomerSettings()
        {
            // A null multiCustomer counts as off, the same as false. In that case neither the
            // section registration nor the element is touched, and an existing section stays as it
            // is.
            if (ConfigSwitches.multiCustomer.HasValue == false || ConfigSwitches.multiCustomer.Value == false)
            {
                return;
            }
            // The section registration is written before the element, in the same order as in
            // WriteFrameSection.
            CheckAndCreateSectionEntry("multicustomerSection", "ElteTro.OrderEntry.Config.MulticustomerSection, ClientConfiguration");

            XmlNode multicustomerSectionNode;

            if ((multicustomerSectionNode = clientConfig.SelectSingleNode("configuration/multicustomerSection")) == null)
            {
                // Create new section
                multicustomerSectionNode = clientConfig.SelectSingleNode("configuration").AppendChild(clientConfig.CreateElement("multicustomerSection"));
            }
         

            // This attribute is removed first and re-added only when non-empty, unlike in the
            // price settings. The stored list therefore always matches the current switch, and an
            // empty switch leaves no attribute.
            if (multicustomerSectionNode.Attributes["customerSelectionFieldList"] != null)
            {
                RemoveAttribute(clientConfig, multicustomerSectionNode, "customerSelectionFieldList");
            }
            if (!string.IsNullOrEmpty(ConfigSwitches.customerSelectionFieldList))
            {
                SetAttribute(clientConfig, multicustomerSectionNode, "customerSelectionFieldList", ConfigSwitches.customerSelectionFieldList);
            }
        }
    }
}
