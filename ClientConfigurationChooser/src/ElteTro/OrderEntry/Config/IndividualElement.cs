namespace ElteTro.OrderEntry.Config
{
    /// <summary>
    /// Ein Layout für individuelle Daten in individual/individual
    /// </summary>
    public class IndividualElement
    {
        public IndividualElement(string name, string layout)
        {
            Name = name;
            Layout = layout;
        }

        public string Name { get; set; }

        public string Layout { get; set; }
    }
}
