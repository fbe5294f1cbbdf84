/*
 * Copies the values held in the static ConfigSwitches settings into attributes of the shared
 * client configuration document. Help and contact data go to helpNode and application behaviour
 * goes to appNode, after which the entryTypes list under configuration/applicationData is rebuilt.
 * Most settings follow one pattern: a value that differs from the one treated as the default here
 * goes to SetAttribute, and the default (empty text, a given keyword, zero, or one particular
 * boolean) goes to RemoveAttribute, so the file carries mostly non-default entries. A few settings
 * are only ever written and never removed, and a few attributes are removed on every run whatever
 * the switches say. WriteApplicationSettings calls WriteEntryTypes last, and because it reads
 * appNode.Attributes and clientConfig.SelectSingleNode directly, those shared fields must be set
 * before it runs.
 */
using System;
using System.Globalization;
using System.Xml;

namespace ClientConfigurationChooser
{
    public partial class ConfigChooser
    {
        /// <summary>
        /// Writes help and contact data to helpNode. The three contact fields are passed to
        /// SetAttribute on every run, even when empty. The optional fields below are removed when
        /// their value counts as unset, so a value cleared in the switches disappears from the file
        /// instead of lingering from an earlier run.
        /// </summary>
        private static void WriteHelpSettings()
        {
            SetAttribute(clientConfig, helpNode, "contactPhone", ConfigSwitches.contactPhone);
            SetAttribute(clientConfig, helpNode, "contactFax", ConfigSwitches.contactFax);
            SetAttribute(clientConfig, helpNode, "contactFaxInternational", ConfigSwitches.contactFaxInternational);
            // This test compares with the empty string only, so a value made of spaces still
            // counts as set and is written. webHelpUrl and contactMail further down use
            // IsNullOrWhiteSpace instead and remove such values.
            if (ConfigSwitches.calcPhone != "")
            {
                SetAttribute(clientConfig, helpNode, "calcPhone", ConfigSwitches.calcPhone);
            }
            else
            {
                RemoveAttribute(clientConfig, helpNode, "calcPhone");
            }
            if (ConfigSwitches.webExUrl != "")
            {
                SetAttribute(clientConfig, helpNode, "webExUrl", ConfigSwitches.webExUrl);
            }
            else
            {
                RemoveAttribute(clientConfig, helpNode, "webExUrl");
            }
            if (ConfigSwitches.videoLearningUrl != "")
            {
                SetAttribute(clientConfig, helpNode, "videoLearningUrl", ConfigSwitches.videoLearningUrl);
            }
            else
            {
                RemoveAttribute(clientConfig, helpNode, "videoLearningUrl");
            }

            // A ManualList of 1 is the value left out of the file. Any other number, including 0,
            // is written as its ToString text; for example, 3 becomes manualList="3".
            if (ConfigSwitches.ManualList != 1)
            {
                SetAttribute(clientConfig, helpNode, "manualList", ConfigSwitches.ManualList.ToString());
            }
            else
            {
                RemoveAttribute(clientConfig, helpNode, "manualList");
            }

            // The five hotline attributes move together. With the split switch on, the flag and
            // both phone/email pairs are written. With it off, all five are removed, so this
            // method never leaves glass or technical contacts in the file without the flag.
            if (ConfigSwitches.hotlineSupportTextSplittetForGlassAndTechnical)
            {
                SetAttribute(clientConfig, helpNode, "hotlineSupportTextSplittetForGlassAndTechnical", "true");
                SetAttribute(clientConfig, helpNode, "hotlineSupportPhoneGlass", ConfigSwitches.hotlineSupportPhoneGlass);
                SetAttribute(clientConfig, helpNode, "hotlineSupportEmailGlass", ConfigSwitches.hotlineSupportEmailGlass);
                SetAttribute(clientConfig, helpNode, "hotlineSupportPhoneTechnical", ConfigSwitches.hotlineSupportPhoneTechnical);
                SetAttribute(clientConfig, helpNode, "hotlineSupportEmailTechnical", ConfigSwitches.hotlineSupportEmailTechnical);
            }
            else
            {
                RemoveAttribute(clientConfig, helpNode, "hotlineSupportTextSplittetForGlassAndTechnical");
                RemoveAttribute(clientConfig, helpNode, "hotlineSupportPhoneGlass");
                RemoveAttribute(clientConfig, helpNode, "hotlineSupportEmailGlass");
                RemoveAttribute(clientConfig, helpNode, "hotlineSupportPhoneTechnical");
                RemoveAttribute(clientConfig, helpNode, "hotlineSupportEmailTechnical");
            }

            // Null, empty and whitespace-only values such as "  " all remove the attribute rather
            // than writing it.
            if (string.IsNullOrWhiteSpace(ConfigSwitches.webHelpUrl))
            {
                RemoveAttribute(clientConfig, helpNode, "webHelpUrl");
            }
            else
            {
                SetAttribute(clientConfig, helpNode, "webHelpUrl", ConfigSwitches.webHelpUrl);
            }

            if (string.IsNullOrWhiteSpace(ConfigSwitches.contactMail))
            {
                RemoveAttribute(clientConfig, helpNode, "contactMail");
            }
            else
            {
                SetAttribute(clientConfig, helpNode, "contactMail", ConfigSwitches.contactMail);
            }
        }

        /// <summary>
        /// Writes the application behaviour switches to appNode, one block per attribute, and then
        /// rebuilds the entry type list. Most blocks look only at their switch. The
        /// edgingHeightMeasurement and manualPriceImport blocks also read the attribute already
        /// stored in the file, so their result depends on what an earlier run left behind.
        /// </summary>
        private static void WriteApplicationSettings()
        {
            // When dontChangeCountryCode is set, countryCode is neither written nor removed, so
            // whatever value the file already holds is kept.
            if (!ConfigSwitches.dontChangeCountryCode)
            {
                SetAttribute(clientConfig, appNode, "countryCode", ConfigSwitches.countryCode);
            }

            // frames display
            if (!ConfigSwitches.frameManagement)
            {
                // frameManagement is stored only as "false". When the switch is on, the attribute
                // is removed, so the attribute's presence in the file means the switch was off.
                SetAttribute(clientConfig, appNode, "frameManagement", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "frameManagement");
            }

            // From here through showCenteringControl, each boolean is written on every run as
            // "true" or "false". These attributes are therefore present in every file this method
            // writes, unlike the optional ones further down.
            SetAttribute(clientConfig, appNode, "frames", (ConfigSwitches.frames) ? "true" : "false");

            SetAttribute(clientConfig, appNode, "specs", (ConfigSwitches.specs) ? "true" : "false");

            SetAttribute(clientConfig, appNode, "specsSpecials", (ConfigSwitches.specsSpecials) ? "true" : "false");

            // Both product-code switches are written independently; nothing here requires one when
            // the other is set.
            SetAttribute(clientConfig, appNode, "showProductCodesInSelection", (ConfigSwitches.showProductCodesInSelection) ? "true" : "false");
            SetAttribute(clientConfig, appNode, "showProductCodesAfterSelection", (ConfigSwitches.showProductCodesAfterSelection) ? "true" : "false");

            SetAttribute(clientConfig, appNode, "remoteEdging", (ConfigSwitches.remoteEdging) ? "true" : "false");
            SetAttribute(clientConfig, appNode, "remoteDrilling", (ConfigSwitches.remoteDrilling) ? "true" : "false");
            SetAttribute(clientConfig, appNode, "glazing", (ConfigSwitches.glazing) ? "true" : "false");
            SetAttribute(clientConfig, appNode, "balancing", (ConfigSwitches.balancing) ? "true" : "false");
            SetAttribute(clientConfig, appNode, "devDiameter", (ConfigSwitches.devDiameter) ? "true" : "false");
            SetAttribute(clientConfig, appNode, "showCenteringControl", (ConfigSwitches.showCenteringControl) ? "true" : "false");

            // Attributes of this form are written only as "true" and removed when the switch is
            // off. The opposite form, written only as "false" and removed when on, is used for
            // switches such as support, realPD and cto.
            if (ConfigSwitches.allowSVWhenBalancing)
            {
                SetAttribute(clientConfig, appNode, "allowSVWhenBalancing", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "allowSVWhenBalancing");
            }

            // insurance is a nullable bool with three outcomes. Null neither writes nor removes,
            // leaving any stored attribute as it stands; true or false is written explicitly.
            // manualImportBackend and correctHeight follow the same three-way rule.
            if (ConfigSwitches.insurance != null)
            {
                SetAttribute(clientConfig, appNode, "insurance", (ConfigSwitches.insurance.Value) ? "true" : "false");
            }

            if (!ConfigSwitches.onlineCalculation)
            {
                // Inside this branch onlineCalculation is false, so the value written is "false";
                // when the switch is on, the attribute is removed.
                SetAttribute(clientConfig, appNode, "onlineCalculation", (ConfigSwitches.onlineCalculation) ? "true" : "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "onlineCalculation");
            }

            if (ConfigSwitches.diameterFromCalculation)
            {
                // Inside this branch diameterFromCalculation is true, so the value written is
                // "true"; when it is off, the attribute is removed.
                SetAttribute(clientConfig, appNode, "diameterFromCalculation", (ConfigSwitches.diameterFromCalculation) ? "true" : "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "diameterFromCalculation");
            }


            // "NONE" removes the attribute. Any other value is written only if the file has no
            // edgingHeightMeasurement yet, or if the stored value is neither FROMBOX nor FROMEDGE
            // and the switch is ASKATSTARTUP. For example, absent plus FROMBOX writes FROMBOX, and
            // stored FROMEDGE plus ASKATSTARTUP keeps FROMEDGE. Stored ASKATSTARTUP plus FROMBOX
            // keeps ASKATSTARTUP, because the switch is not ASKATSTARTUP.
            if (ConfigSwitches.EdgingHeightMeasurement != "NONE")
            {
                // The XmlAttributeCollection name indexer returns null when the attribute is
                // missing, which the first half of the test below relies on.
                XmlAttribute att = appNode.Attributes["edgingHeightMeasurement"];
                if (att == null || (att.Value != "FROMBOX" && att.Value != "FROMEDGE" && ConfigSwitches.EdgingHeightMeasurement == "ASKATSTARTUP"))
                {
                    SetAttribute(clientConfig, appNode, "edgingHeightMeasurement", ConfigSwitches.EdgingHeightMeasurement);
                }
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "edgingHeightMeasurement");
            }

            // versionCode is written on every run with no check for an empty value.
            SetAttribute(clientConfig, appNode, "versionCode", ConfigSwitches.versionCode);

            // plusCardType, referenceMask and referenceConversion compare with "" only, so a
            // whitespace-only value is still written.
            if (ConfigSwitches.plusCardType != "")
            {
                SetAttribute(clientConfig, appNode, "plusCardType", ConfigSwitches.plusCardType);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "plusCardType");
            }

            if (ConfigSwitches.referenceMask != "")
            {
                SetAttribute(clientConfig, appNode, "referenceMask", ConfigSwitches.referenceMask);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "referenceMask");
            }

            if (ConfigSwitches.referenceConversion != "")
            {
                SetAttribute(clientConfig, appNode, "referenceConversion", ConfigSwitches.referenceConversion);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "referenceConversion");
            }

            // "Optional" is the value left out of the file. The comparison is ordinal and
            // case-sensitive, so "optional" would be written.
            if (ConfigSwitches.referenceValidationType != "Optional")
            {
                SetAttribute(clientConfig, appNode, "referenceValidationType", ConfigSwitches.referenceValidationType);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "referenceValidationType");
            }

            // price is stored only as "true" and removed when the switch is off.
            if (ConfigSwitches.price)
            {
                SetAttribute(clientConfig, appNode, "price", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "price");
            }

            // support is kept in the file only as "false"; a switch that is on removes the
            // attribute.
            if (!ConfigSwitches.support)
            {
                SetAttribute(clientConfig, appNode, "support", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "support");
            }

            // IsNullOrEmpty means a null supportType is removed rather than passed on, while a
            // whitespace-only value is still written.
            if (!String.IsNullOrEmpty(ConfigSwitches.supportType))
            {
                SetAttribute(clientConfig, appNode, "supportType", ConfigSwitches.supportType);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "supportType");
            }


            // "Far" is the value left out for both horizontal centering attributes. Any other
            // text, compared case-sensitively, is written as is.
            if (ConfigSwitches.centeringHorBifo != "Far")
            {
                SetAttribute(clientConfig, appNode, "centeringHorBifo", ConfigSwitches.centeringHorBifo);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "centeringHorBifo");
            }

            if (ConfigSwitches.centeringHorDegressive != "Far")
            {
                SetAttribute(clientConfig, appNode, "centeringHorDegressive", ConfigSwitches.centeringHorDegressive);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "centeringHorDegressive");
            }


            if (ConfigSwitches.ellipticDiameter)
            {
                SetAttribute(clientConfig, appNode, "ellipticDiameter", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "ellipticDiameter");
            }


            if (ConfigSwitches.flatDiameter)
            {
                SetAttribute(clientConfig, appNode, "flatDiameter", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "flatDiameter");
            }


            if (ConfigSwitches.referenceAutoNumber)
            {
                SetAttribute(clientConfig, appNode, "referenceAutoNumber", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "referenceAutoNumber");
            }


            // An empty updateService removes the attribute, and any non-empty text is passed
            // through unchanged.
            if (ConfigSwitches.updateService != "")
            {
                SetAttribute(clientConfig, appNode, "updateService", ConfigSwitches.updateService);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "updateService");
            }

            if (ConfigSwitches.referenceMask != "")
            {
                SetAttribute(clientConfig, appNode, "referenceMask", ConfigSwitches.referenceMask);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "referenceMask");
            }


            // Zero and negative lengths remove the attribute. A positive length such as 40 is
            // written as its ToString text, "40".
            if (ConfigSwitches.commentLength > 0)
            {
                SetAttribute(clientConfig, appNode, "commentLength", ConfigSwitches.commentLength.ToString());
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "commentLength");
            }


            // "Browser" is the value left out; any other status view type is written.
            if (ConfigSwitches.statusViewType != "Browser")
            {
                SetAttribute(clientConfig, appNode, "statusViewType", ConfigSwitches.statusViewType);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "statusViewType");
            }


            // customerSelection is removed on every run, whatever the switches say, before
            // customerSelectionType is written or removed.
            RemoveAttribute(clientConfig, appNode, "customerSelection");
            if (!string.IsNullOrEmpty(ConfigSwitches.customerSelectionType))
            {
                SetAttribute(clientConfig, appNode, "customerSelectionType", ConfigSwitches.customerSelectionType);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "customerSelectionType");
            }

            // initialForm has no else branch. An empty value leaves any existing attribute
            // untouched instead of removing it, so clearing the switch does not clear the file.
            if (ConfigSwitches.initialForm != "")
            {
                SetAttribute(clientConfig, appNode, "initialForm", ConfigSwitches.initialForm);
            }

            if (ConfigSwitches.detailStatus)
            {
                SetAttribute(clientConfig, appNode, "detailStatus", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "detailStatus");
            }

            // detailStatus and detailProductionStatus use opposite forms: the first is stored only
            // as "true", the second only as "false".
            if (!ConfigSwitches.detailProductionStatus)
            {
                SetAttribute(clientConfig, appNode, "detailProductionStatus", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "detailProductionStatus");
            }

            if (!ConfigSwitches.manualImport)
            {
                SetAttribute(clientConfig, appNode, "manualImport", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "manualImport");
            }

            if (ConfigSwitches.manualImportBackend != null)
            {
                SetAttribute(clientConfig, appNode, "manualImportBackend", ConfigSwitches.manualImportBackend.Value ? "true" : "false");
            }

            // upgradeOldVersion and printRemarks are each stored only as "false", so each is
            // absent from the file when its switch is on.
            if (!ConfigSwitches.upgradeOldVersion)
            {
                SetAttribute(clientConfig, appNode, "upgradeOldVersion", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "upgradeOldVersion");
            }

            if (!ConfigSwitches.printRemarks)
            {
                SetAttribute(clientConfig, appNode, "printRemarks", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "printRemarks");
            }

            // maximumPrecision and highPrecision are handled separately; both can end up "true" at
            // once, as nothing here makes them exclusive.
            if (ConfigSwitches.maximumPrecision)
            {
                SetAttribute(clientConfig, appNode, "maximumPrecision", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "maximumPrecision");
            }

            if (ConfigSwitches.highPrecision)
            {
                SetAttribute(clientConfig, appNode, "highPrecision", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "highPrecision");
            }

            // eighthRefraction is removed on every run, with no switch involved.
            RemoveAttribute(clientConfig, appNode, "eighthRefraction");

            if (ConfigSwitches.defaultIndividualData)
            {
                SetAttribute(clientConfig, appNode, "defaultIndividualData", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "defaultIndividualData");
            }

            // realPD and differentProducts are stored only as "false" and removed when their
            // switch is on.
            if (!ConfigSwitches.realPD)
            {
                SetAttribute(clientConfig, appNode, "realPD", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "realPD");
            }

            if (ConfigSwitches.virtualLens)
            {
                SetAttribute(clientConfig, appNode, "virtualLens", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "virtualLens");
            }

            if (!ConfigSwitches.differentProducts)
            {
                SetAttribute(clientConfig, appNode, "differentProducts", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "differentProducts");
            }


            if (ConfigSwitches.glazingNumber)
            {
                SetAttribute(clientConfig, appNode, "glazingNumber", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "glazingNumber");
            }


            if (ConfigSwitches.sphericSinglevisionCenteredBlocking)
            {
                SetAttribute(clientConfig, appNode, "sphericSinglevisionCenteredBlocking", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "sphericSinglevisionCenteredBlocking");
            }

            if (!String.IsNullOrEmpty(ConfigSwitches.insetUnit))
            {
                SetAttribute(clientConfig, appNode, "insetUnit", ConfigSwitches.insetUnit);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "insetUnit");
            }

            // The switch is entryDeliveryDate but the attribute it controls is named deliveryDate,
            // so a search for either name alone will not find both.
            if (ConfigSwitches.entryDeliveryDate)
            {
                SetAttribute(clientConfig, appNode, "deliveryDate", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "deliveryDate");
            }

            // cto is stored only as "false", while alwaysCto further down is stored only as
            // "true". The two are written independently of each other.
            if (!ConfigSwitches.cto)
            {
                SetAttribute(clientConfig, appNode, "cto", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "cto");
            }


            // The groove values use InvariantInfo, so a value with a fraction always uses a point
            // as decimal separator, for example "0.6" rather than "0,6" under a culture with a
            // decimal comma. A value of zero or less removes the attribute.
            if (ConfigSwitches.DefaultGrooveDepth > 0)
            {
                SetAttribute(clientConfig, appNode, "defaultGrooveDepth", ConfigSwitches.DefaultGrooveDepth.ToString(NumberFormatInfo.InvariantInfo));
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "defaultGrooveDepth");
            }


            if (ConfigSwitches.DefaultGrooveWidth > 0)
            {
                SetAttribute(clientConfig, appNode, "defaultGrooveWidth", ConfigSwitches.DefaultGrooveWidth.ToString(NumberFormatInfo.InvariantInfo));
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "defaultGrooveWidth");
            }


            // emptyBaseCurve, nylorFramesEditable and oneAddition each follow the
            // stored-only-as-"true" form.
            if (ConfigSwitches.emptyBaseCurve)
            {
                SetAttribute(clientConfig, appNode, "emptyBaseCurve", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "emptyBaseCurve");
            }


            if (ConfigSwitches.nylorFramesEditable)
            {
                SetAttribute(clientConfig, appNode, "nylorFramesEditable", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "nylorFramesEditable");
            }


            if (ConfigSwitches.oneAddition)
            {
                SetAttribute(clientConfig, appNode, "oneAddition", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "oneAddition");
            }


            // manualPriceImport is only ever added. It is written as "true" when the switch is on
            // and the file lacks the attribute, and nothing is removed when the switch is off. An
            // existing value, even "false", is therefore kept.
            if (ConfigSwitches.manualPriceImport && appNode.Attributes["manualPriceImport"] == null)
            {
                SetAttribute(clientConfig, appNode, "manualPriceImport", "true");
            }

            // oneCoat is stored only as "false", and a switch that is on removes it.
            if (!ConfigSwitches.oneCoat)
            {
                SetAttribute(clientConfig, appNode, "oneCoat", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "oneCoat");
            }


            if (ConfigSwitches.bulkOrder)
            {
                SetAttribute(clientConfig, appNode, "bulkOrder", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "bulkOrder");
            }


            if (ConfigSwitches.engravingTBL)
            {
                SetAttribute(clientConfig, appNode, "engravingTBL", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "engravingTBL");
            }


            if (ConfigSwitches.alwaysCto)
            {
                SetAttribute(clientConfig, appNode, "alwaysCto", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "alwaysCto");
            }


            if (ConfigSwitches.glazingWithoutShape)
            {
                SetAttribute(clientConfig, appNode, "glazingWithoutShape", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "glazingWithoutShape");
            }


            // This attribute is written independently of glazingWithoutShape; nothing here ties
            // the two together.
            if (ConfigSwitches.glazingWithoutShapeWithProductCatalog)
            {
                SetAttribute(clientConfig, appNode, "glazingWithoutShapeWithProductCatalog", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "glazingWithoutShapeWithProductCatalog");
            }


            // glazingWithoutShapeInitStatus is a string passed through as is when non-empty, and
            // removed when null or empty.
            if (!string.IsNullOrEmpty(ConfigSwitches.glazingWithoutShapeInitStatus))
            {
                SetAttribute(clientConfig, appNode, "glazingWithoutShapeInitStatus", ConfigSwitches.glazingWithoutShapeInitStatus);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "glazingWithoutShapeInitStatus");
            }


            // centeringCorrection is stored only as "false".
            if (!ConfigSwitches.centeringCorrection)
            {
                SetAttribute(clientConfig, appNode, "centeringCorrection", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "centeringCorrection");
            }


            if (ConfigSwitches.automaticBrandEngraving)
            {
                SetAttribute(clientConfig, appNode, "automaticBrandEngraving", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "automaticBrandEngraving");
            }


            if (ConfigSwitches.warnOnDifferentEdgeThicknesses)
            {
                SetAttribute(clientConfig, appNode, "warnOnDifferentEdgeThicknesses", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "warnOnDifferentEdgeThicknesses");
            }

            if (ConfigSwitches.enableStaffNumber)
            {
                SetAttribute(clientConfig, appNode, "enableStaffNumber", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "enableStaffNumber");
            }

            // secondReference and secondReferenceLoadedOrderReadonly are written independently;
            // the read-only flag can be stored even when secondReference is off.
            if (ConfigSwitches.secondReference)
            {
                SetAttribute(clientConfig, appNode, "secondReference", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "secondReference");
            }

            // enablePromo is removed on every run.
            RemoveAttribute(clientConfig, appNode, "enablePromo");

            if (ConfigSwitches.secondReferenceLoadedOrderReadonly)
            {
                SetAttribute(clientConfig, appNode, "secondReferenceLoadedOrderReadonly", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "secondReferenceLoadedOrderReadonly");
            }

            if (ConfigSwitches.useThicknessFromCalculation)
            {
                SetAttribute(clientConfig, appNode, "useThicknessFromCalculation", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "useThicknessFromCalculation");
            }

            if (ConfigSwitches.showPrismInfoButton)
            {
                SetAttribute(clientConfig, appNode, "showPrismInfoButton", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "showPrismInfoButton");
            }

            // infoType is removed on every run.
            RemoveAttribute(clientConfig, appNode, "infoType");

            // defaultAllowance uses the same invariant-culture formatting and the same
            // zero-or-less removal as the groove values.
            if (ConfigSwitches.defaultAllowance > 0)
            {
                SetAttribute(clientConfig, appNode, "defaultAllowance", ConfigSwitches.defaultAllowance.ToString(NumberFormatInfo.InvariantInfo));
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "defaultAllowance");
            }

            // minBoxSizeEdging is held as text and written unchanged, with no numeric parsing
            // here.
            if (!string.IsNullOrEmpty(ConfigSwitches.minBoxSizeEdging))
            {
                SetAttribute(clientConfig, appNode, "minBoxSizeEdging", ConfigSwitches.minBoxSizeEdging);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "minBoxSizeEdging");
            }

            if (ConfigSwitches.correctHeight != null)
            {
                SetAttribute(clientConfig, appNode, "correctHeight", ConfigSwitches.correctHeight.Value ? "true" : "false");
            }

            if (ConfigSwitches.rangeFilterSwitch)
            {
                SetAttribute(clientConfig, appNode, "rangeFilterSwitch", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "rangeFilterSwitch");
            }

            // The discount and price limits are strings passed through unchanged. No numeric
            // parsing or min/max comparison happens here, so each is kept or removed on its own; a
            // discountMin larger than discountMax would be written as given.
            if (!string.IsNullOrEmpty(ConfigSwitches.discountType))
            {
                SetAttribute(clientConfig, appNode, "discountType", ConfigSwitches.discountType);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "discountType");
            }

            if (!string.IsNullOrEmpty(ConfigSwitches.discountMask))
            {
                SetAttribute(clientConfig, appNode, "discountMask", ConfigSwitches.discountMask);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "discountMask");
            }

            if (!string.IsNullOrEmpty(ConfigSwitches.discountMax))
            {
                SetAttribute(clientConfig, appNode, "discountMax", ConfigSwitches.discountMax);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "discountMax");
            }

            if (!string.IsNullOrEmpty(ConfigSwitches.discountMin))
            {
                SetAttribute(clientConfig, appNode, "discountMin", ConfigSwitches.discountMin);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "discountMin");
            }

            if (!string.IsNullOrEmpty(ConfigSwitches.priceMask))
            {
                SetAttribute(clientConfig, appNode, "priceMask", ConfigSwitches.priceMask);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "priceMask");
            }

            if (!string.IsNullOrEmpty(ConfigSwitches.priceMin))
            {
                SetAttribute(clientConfig, appNode, "priceMin", ConfigSwitches.priceMin);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "priceMin");
            }

            if (!string.IsNullOrEmpty(ConfigSwitches.priceMax))
            {
                SetAttribute(clientConfig, appNode, "priceMax", ConfigSwitches.priceMax);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "priceMax");
            }

            if (ConfigSwitches.offlineProducts)
            {
                SetAttribute(clientConfig, appNode, "offlineProducts", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "offlineProducts");
            }

            // insuranceActivateWhenAvailable is stored only as "false" and removed when the switch
            // is on.
            if (!ConfigSwitches.insuranceActivateWhenAvailable)
            {
                SetAttribute(clientConfig, appNode, "insuranceActivateWhenAvailable", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "insuranceActivateWhenAvailable");
            }

            // This run of display and ordering switches, through
            // thicknessDataForAllLensesPossible, is stored only as "true" and removed when off.
            if (ConfigSwitches.specialOptionsSelectionAvailable)
            {
                SetAttribute(clientConfig, appNode, "specialOptionsSelectionAvailable", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "specialOptionsSelectionAvailable");
            }

            if (ConfigSwitches.showSalesAreaColumnInClientOrderGrid)
            {
                SetAttribute(clientConfig, appNode, "showSalesAreaColumnInClientOrderGrid", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "showSalesAreaColumnInClientOrderGrid");
            }

            if (ConfigSwitches.deliveryAddressSelectable)
            {
                SetAttribute(clientConfig, appNode, "deliveryAddressSelectable", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "deliveryAddressSelectable");
            }

            if (ConfigSwitches.vouchersSelectable)
            {
                SetAttribute(clientConfig, appNode, "vouchersSelectable", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "vouchersSelectable");
            }

            if (ConfigSwitches.disableSlideBaseCurveRestrictions)
            {
                SetAttribute(clientConfig, appNode, "disableSlideBaseCurveRestrictions", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "disableSlideBaseCurveRestrictions");
            }

            if (ConfigSwitches.allowGlazingOrdersWithoutFrameInfos)
            {
                SetAttribute(clientConfig, appNode, "allowGlazingOrdersWithoutFrameInfos", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "allowGlazingOrdersWithoutFrameInfos");
            }

            if (ConfigSwitches.thicknessDataForAllLensesPossible)
            {
                SetAttribute(clientConfig, appNode, "thicknessDataForAllLensesPossible", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "thicknessDataForAllLensesPossible");
            }

            // custLettersPath and skin are non-empty strings written as is, and removed when null
            // or empty.
            if (!string.IsNullOrEmpty(ConfigSwitches.custLettersPath))
            {
                SetAttribute(clientConfig, appNode, "custLettersPath", ConfigSwitches.custLettersPath);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "custLettersPath");
            }

            if (!string.IsNullOrEmpty(ConfigSwitches.skin))
            {
                SetAttribute(clientConfig, appNode, "skin", ConfigSwitches.skin);
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "skin");
            }

            // showMessageBoxBeforeUpdate is stored only as "false".
            if (!ConfigSwitches.showMessageBoxBeforeUpdate)
            {
                SetAttribute(clientConfig, appNode, "showMessageBoxBeforeUpdate", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "showMessageBoxBeforeUpdate");
            }

            // showValidationErrorsAfterCopy is stored only as "true".
            if (ConfigSwitches.showValidationErrorsAfterCopy)
            {
                SetAttribute(clientConfig, appNode, "showValidationErrorsAfterCopy", "true");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "showValidationErrorsAfterCopy");
            }

            // enable3DViewer is stored only as "false" and removed when the switch is on.
            if (!ConfigSwitches.enable3DViewer)
            {
                SetAttribute(clientConfig, appNode, "enable3DViewer", "false");
            }
            else
            {
                RemoveAttribute(clientConfig, appNode, "enable3DViewer");
            }

            // Called last, so the entry type list is rebuilt every time the application settings
            // are written. WriteEntryTypes locates configuration/applicationData itself through
            // clientConfig.
            WriteEntryTypes(appNode);
        }

        /// <summary>
        /// Makes the entryTypes element under configuration/applicationData mirror
        /// ConfigSwitches.entryTypes, in four cases. With no element and no types, the document is
        /// left alone; with no element but some types, the element is created. With an element but
        /// no types, it is removed entirely. With an element and types, its entryType children are
        /// removed and one per type is re-added in list order. Children with other names inside
        /// entryTypes are not removed.
        /// </summary>
        private static void WriteEntryTypes(XmlNode appNode)
        {
            // SelectSingleNode returns null when the path is missing, and appData is dereferenced
            // on the next line. The document must therefore already contain
            // configuration/applicationData.
            XmlNode appData = clientConfig.SelectSingleNode("configuration/applicationData");
            XmlNode entryTypesNode = appData.SelectSingleNode("entryTypes");
            if (entryTypesNode == null)
            {
                // With no existing element and an empty list, entryTypesNode stays null. That is
                // harmless only because the loop below then runs zero times.
                if (ConfigSwitches.entryTypes.Count > 0)
                {
                    entryTypesNode = appData.AppendChild(clientConfig.CreateElement("entryTypes"));
                }
            }
            else
            {
                if (ConfigSwitches.entryTypes.Count == 0)
                {
                    // Removing the whole element means the loop below runs zero times and never
                    // touches the detached node.
                    appData.RemoveChild(entryTypesNode);
                }
                else
                {
                    // The relative XPath matches only direct children named entryType, not deeper
                    // descendants.
                    var oldNodes = entryTypesNode.SelectNodes("entryType");
                    foreach (XmlNode node in oldNodes)
                    {
                        entryTypesNode.RemoveChild(node);
                    }
                }
            }

            // Each EntryTypeElement becomes one entryType element with typeName and typeShort
            // attributes. Two entries with the same values yield two identical elements, since
            // nothing here deduplicates them.
            foreach (ElteTro.OrderEntry.Config.EntryTypeElement entryType in ConfigSwitches.entryTypes)
            {
                // AppendChild returns the appended node, which then receives the two attributes.
                XmlNode node = entryTypesNode.AppendChild(clientConfig.CreateElement("entryType"));
                SetAttribute(clientConfig, node, "typeName", entryType.TypeName);
                SetAttribute(clientConfig, node, "typeShort", entryType.TypeShort);
            }
        }
    }
}
