/*
 * Holds one product filter or group entry as plain settable properties: nineteen strings and
 * eighteen flags, with lowercase names like the attributes the tests read on productGroup
 * elements. Nine flags start true, and the rest start false like any bool property without an
 * initializer.
 */
namespace ClientConfigurationChooser
{
    /// <summary>
    /// Ein Eintrag in productFilters/productGroups. Die Flags, die nur als "false" geschrieben
    /// werden, sind standardmäßig true.
    /// </summary>
    public class ProductFilterElement
    {
        public string text { get; set; }
        public string filterType { get; set; }
        public string itemType { get; set; }
        public string parameter1 { get; set; }
        public string parameter2 { get; set; }
        public string parameter3 { get; set; }
        public string parameter4 { get; set; }
        public string parameterCompare1 { get; set; }
        public string parameterCompare2 { get; set; }
        public string parameterCompare3 { get; set; }
        public string parameterCompare4 { get; set; }
        public string parameterExclude1 { get; set; }
        public string parameterExclude2 { get; set; }
        public string parameterExclude3 { get; set; }
        public string parameterExclude4 { get; set; }
        public string engravingText { get; set; }
        public string frameBrand { get; set; }
        public string autoSelectOnLensGroup { get; set; }
        public string progressionFilterType { get; set; }
        /// <summary>
        /// checkbox, secondPair and every flag after mineral default to false.
        /// </summary>
        public bool checkbox { get; set; }
        public bool secondPair { get; set; }
        /// <summary>
        /// shapeDB through mineral default to true, so an entry that should exclude, for example,
        /// office must set office = false explicitly; the UniFit test expects office="false" on a
        /// written group but no singlevision attribute there.
        /// </summary>
        public bool shapeDB { get; set; } = true;
        public bool tracing { get; set; } = true;
        public bool remoteEdging { get; set; } = true;
        public bool lens { get; set; } = true;
        public bool singlevision { get; set; } = true;
        public bool multifocal { get; set; } = true;
        public bool progressive { get; set; } = true;
        public bool office { get; set; } = true;
        public bool mineral { get; set; } = true;
        public bool glazingInfo { get; set; }
        public bool optional { get; set; }
        public bool defaultSelection { get; set; }
        public bool lastRow { get; set; }
        public bool similarProducts { get; set; }
        public bool showFlexProducts { get; set; }
        public bool isProgressionRange { get; set; }
    }
}
