namespace ClientConfigurationChooser
{
    /// <summary>
    /// Eine auswählbare Partner-Konfiguration (Code und Anzeigetext)
    /// </summary>
    public class Config
    {
        public Config(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public string Code { get; set; }

        public string Description { get; set; }
    }
}
