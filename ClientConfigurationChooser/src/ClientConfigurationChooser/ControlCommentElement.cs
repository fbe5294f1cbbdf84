/*
 * Maps one XML element of a .NET configuration section onto typed properties. Each property reads
 * and writes the base ConfigurationElement value bag under its attribute name. Two attributes are
 * required; the other three fall back to defaults.
 */
using System.Configuration;

namespace ClientConfigurationChooser
{
    

    public class ControlCommentElement : ConfigurationElement
    {
        /// <summary>
        /// The configuration system reports an error while loading if this attribute is absent.
        /// </summary>
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name
        {
            get
            {
                return (string)this["name"];
            }
            set
            {
                this["name"] = value;
            }
        }

        [ConfigurationProperty("commentText", IsRequired = true)]
        public string CommentText
        {
            get 
            { 
                return (string)this["commentText"]; 
            }
            set
            {
                this["commentText"] = value;
            }
        }

        /// <summary>
        /// An absent attribute reads as the default false, so the bool cast never meets null.
        /// </summary>
        [ConfigurationProperty("completeField", DefaultValue = false)]
        public bool CompleteField
        {
            get
            {
                return (bool)this["completeField"];
            }
            set
            {
                this["completeField"] = value;
            }
        }

        [ConfigurationProperty("needsAdditionalString", DefaultValue = false)]
        public bool NeedsAdditionalString
        {
            get
            {
                return (bool)this["needsAdditionalString"];
            }
            set
            {
                this["needsAdditionalString"] = value;
            }
        }

        /// <summary>
        /// An absent attribute reads as the empty string.
        /// </summary>
        [ConfigurationProperty("writeClaimNoteString", DefaultValue = "")]
        public string WriteClaimNoteString
        {
            get
            {
                return (string)this["writeClaimNoteString"];
            }
            set
            {
                this["writeClaimNoteString"] = value;
            }
        }

        //A Parameterless constructor is required by the framework. Without it, the
        //element won't be parsed.
        public ControlCommentElement() { }
    }
}
