using System;

namespace ClientConfigurationChooser
{
    /// <summary>
    /// Kennzeichnet ein Feld von ConfigSwitches als Konfigurationsschalter; die Detailansicht liest
    /// Description, Category und PossibleValues per Reflection (s.a. AttributeLogic).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ConfigSwitchAttribute : Attribute
    {
        public ConfigSwitchAttribute(string description, int index, ConfigCategory category, string elementName)
            : this(description, index, category, elementName, null)
        {
        }

        public ConfigSwitchAttribute(string description, int index, ConfigCategory category, string elementName, string[] possibleValues)
        {
            Description = description;
            Category = category;
            PossibleValues = possibleValues;
        }

        public string Description { get; private set; }

        public ConfigCategory Category { get; private set; }

        public string[] PossibleValues { get; private set; }
    }
}
