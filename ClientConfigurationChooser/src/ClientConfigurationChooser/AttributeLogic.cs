using System;
using System.Reflection;

namespace ClientConfigurationChooser
{
    /// <summary>
    /// Liest Eigenschaften von Attributen per Reflection aus
    /// </summary>
    public class AttributeLogic
    {
        public static AttributeLogic Instance { get; } = new AttributeLogic();

        /// <summary>
        /// Liefert den Wert der Eigenschaft propertyName des Attributs attributeType am Member,
        /// null wenn der Member dieses Attribut nicht trägt.
        /// </summary>
        public object GetAttributeValue(MemberInfo member, Type attributeType, string propertyName)
        {
            Attribute attribute = Attribute.GetCustomAttribute(member, attributeType);
            if (attribute == null)
                return null;

            return attributeType.GetProperty(propertyName).GetValue(attribute, null);
        }
    }
}
