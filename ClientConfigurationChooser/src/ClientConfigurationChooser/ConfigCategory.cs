/*
 * Twelve categories for ConfigSwitchAttribute.Category, numbered from General = 0 in declaration
 * order.
 */
namespace ClientConfigurationChooser
{
    /// <summary>
    /// Kategorie eines Konfigurationsschalters (s.a. ConfigSwitchAttribute)
    /// </summary>
    public enum ConfigCategory
    {
        General,
        Interface,
        Help,
        ConfigurationGUI,
        OrderManagement,
        Online,
        Print,
        Shape,
        Database,
        Update,
        Filters,
        Calc
    }
}
