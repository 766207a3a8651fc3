// Stand-in for the configuration data of a trace listener: the attributes of its "add" element.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    /// <summary>
    /// Values are kept by attribute name; each property marked with ConfigurationProperty reads and writes one, and an
    /// unset one yields the attribute's DefaultValue or the default of the property's type.
    /// </summary>
    public class TraceListenerData
    {
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        [ConfigurationProperty("name")]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }

        [ConfigurationProperty("type")]
        public string TypeName
        {
            get { return (string)this["type"]; }
            set { this["type"] = value; }
        }

        public Type Type
        {
            get { return Type.GetType(TypeName); }
            set { TypeName = value.AssemblyQualifiedName; }
        }

        [ConfigurationProperty("traceOutputOptions", DefaultValue = TraceOptions.None)]
        public TraceOptions TraceOutputOptions
        {
            get { return (TraceOptions)this["traceOutputOptions"]; }
            set { this["traceOutputOptions"] = value; }
        }

        [ConfigurationProperty("formatter")]
        public string Formatter
        {
            get { return (string)this["formatter"]; }
            set { this["formatter"] = value; }
        }

        protected object this[string propertyName]
        {
            get
            {
                object value;
                if (m_values.TryGetValue(propertyName, out value))
                {
                    return value;
                }
                PropertyInfo property;
                ConfigurationPropertyAttribute attribute = FindProperty(propertyName, out property);
                if (attribute != null && attribute.DefaultValue != null)
                {
                    return attribute.DefaultValue;
                }
                return property != null && property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
            }
            set
            {
                m_values[propertyName] = value;
            }
        }

        /// <summary>Takes the values from the attributes of the listener's "add" element; other attributes are ignored.</summary>
        internal void Load(XmlElement element)
        {
            foreach (XmlAttribute xmlAttribute in element.Attributes)
            {
                PropertyInfo property;
                // An attribute that matches no ConfigurationProperty is skipped here, unlike
                // System.Configuration, through which the real listener data is read, which
                // rejects an unrecognized attribute with a ConfigurationErrorsException.
                if (FindProperty(xmlAttribute.Name, out property) == null)
                {
                    continue;
                }
                Type type = property.PropertyType;
                this[xmlAttribute.Name] = type.IsEnum
                    ? Enum.Parse(type, xmlAttribute.Value, true)
                    : Convert.ChangeType(xmlAttribute.Value, type, CultureInfo.InvariantCulture);
            }
        }

        private ConfigurationPropertyAttribute FindProperty(string propertyName, out PropertyInfo property)
        {
            foreach (PropertyInfo candidate in GetType().GetProperties())
            {
                ConfigurationPropertyAttribute attribute = (ConfigurationPropertyAttribute)Attribute.GetCustomAttribute(candidate, typeof(ConfigurationPropertyAttribute));
                if (attribute != null && attribute.Name == propertyName)
                {
                    property = candidate;
                    return attribute;
                }
            }
            property = null;
            return null;
        }
    }
}
