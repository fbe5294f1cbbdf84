using ElteTro.OrderController;

namespace ElteTro.OrderEntry.Config
{
    /// <summary>
    /// Ein Progressions- oder Indexfilter; Value1 bis Value4 sind die Werte, die in den Filter fallen.
    /// </summary>
    public class FilterEntry
    {
        public string Name { get; set; }

        public double Value1 { get; set; }

        public double Value2 { get; set; }

        public double Value3 { get; set; }

        public double Value4 { get; set; }

        public ProgressionFilterType ProgressionFilterType { get; set; }

        public bool ShowFlexProducts { get; set; }

        public string ItemType { get; set; }

        public bool IsProgressionRange { get; set; }
    }
}
