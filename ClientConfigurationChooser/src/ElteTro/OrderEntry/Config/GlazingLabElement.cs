namespace ElteTro.OrderEntry.Config
{
    /// <summary>
    /// Ein Einschleiflabor in glazingInformation/glazingLabs
    /// </summary>
    public class GlazingLabElement
    {
        public string Name { get; set; }

        public int Number { get; set; }

        public bool DefaultSelected { get; set; }
    }
}
