/*
 * Describes one option through four chained constructors, each adding arguments to the one before:
 * name and code, then OptionType and VcaTag, then default selection and product validation, then
 * availability for each side.
 */
namespace ElteTro.OrderEntry.Config
{
    /// <summary>
    /// Eine Zusatzoption in options/option
    /// </summary>
    public class OptionElement
    {
        /// <summary>
        /// Every overload ends here, so Name and OptionCode always come from the arguments, null
        /// included. Flags an overload doesn't take stay false; the four-argument form, for
        /// example, leaves DefaultSelected, ProductValidation and ForEachSideAvailable false.
        /// </summary>
        public OptionElement(string name, string optionCode)
        {
            Name = name;
            OptionCode = optionCode;
        }

        public OptionElement(string name, string optionCode, string optionType, string vcaTag)
            : this(name, optionCode)
        {
            OptionType = optionType;
            VcaTag = vcaTag;
        }

        public OptionElement(string name, string optionCode, string optionType, string vcaTag, bool defaultSelected, bool productValidation)
            : this(name, optionCode, optionType, vcaTag)
        {
            DefaultSelected = defaultSelected;
            ProductValidation = productValidation;
        }

        public OptionElement(string name, string optionCode, string optionType, string vcaTag, bool defaultSelected, bool productValidation, bool forEachSideAvailable)
            : this(name, optionCode, optionType, vcaTag, defaultSelected, productValidation)
        {
            ForEachSideAvailable = forEachSideAvailable;
        }

        public string Name { get; set; }

        public string OptionCode { get; set; }

        /// <summary>
        /// No constructor sets ToolTip or DisplayText, so they stay null until assigned.
        /// </summary>
        public string ToolTip { get; set; }

        public string OptionType { get; set; }

        public string VcaTag { get; set; }

        public bool DefaultSelected { get; set; }

        public bool ProductValidation { get; set; }

        public string DisplayText { get; set; }

        public bool ForEachSideAvailable { get; set; }
    }
}
