/*
 * Maps one configuration element onto typed properties: an int key and two required strings. The
 * constructor declares them once, and the overridden Properties hands them to the configuration
 * system, which reads and writes the attributes through these properties. DisplayVal is a plain
 * auto-property outside that collection, so it is never loaded from or saved to configuration.
 */
using System.Configuration;

namespace ElteTro.OrderEntry.Config
{
    public class EntryTypeElement
            : ConfigurationElement
    {
        public EntryTypeElement()
        {
            this.typeName =
                new ConfigurationProperty(
                    "typeName", typeof(string), string.Empty,
                    ConfigurationPropertyOptions.IsRequired);
            // The key defaults to -1, so an element whose indexNum attribute is missing reads back
            // as -1.
            this.indexNum =
                new ConfigurationProperty(
                    "indexNum", typeof(int), -1,
                    ConfigurationPropertyOptions.IsKey);
            this.typeShort =
                new ConfigurationProperty(
                    "typeShort", typeof(string), string.Empty,
                    ConfigurationPropertyOptions.IsRequired);

            // Properties returns this collection, so each attribute must be added here before the
            // configuration system asks for it.
            this.typeProperties = new ConfigurationPropertyCollection();
            this.typeProperties.Add(this.indexNum);
            this.typeProperties.Add(this.typeName);
            this.typeProperties.Add(this.typeShort);
        }

        public int IndexNum
        {
            get
            {
                return (int)this[this.indexNum];
            }
            set
            {
                this[this.indexNum] = value;
            }
        }


        public string TypeName
        {
            get
            {
                return (string)this[this.typeName];
            }
            set
            {
                this[this.typeName] = value;
            }
        }
        
        public string TypeShort
        {
            get
            {
                return (string)this[this.typeShort];
            }
            set
            {
                this[this.typeShort] = value;
            }
        }

        public string DisplayVal
        {
            get; set;
        }

        private ConfigurationPropertyCollection typeProperties;
        private ConfigurationProperty indexNum;
        private ConfigurationProperty typeName;
        private ConfigurationProperty typeShort;

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return this.typeProperties;
            }
        }

    }
}
