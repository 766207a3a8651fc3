// Stand-in for the host utility helpers: objects to and from XML (XmlSerializer), string comparison as the host compares IDs (ignoring case), a dump of an object's public properties.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility
{
    public static class Utils
    {
        public static string ConvertObjectToXML<T>(T value)
        {
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = Encoding.UTF8 };
            using (var text = new StringWriter())
            {
                using (var writer = XmlWriter.Create(text, settings))
                {
                    new XmlSerializer(typeof(T)).Serialize(writer, value);
                }
                return text.ToString();
            }
        }

        public static T ConvertXMLToObject<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public static int CompareStrings(string a, string b)
        {
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>"Type { Name=value, ... }" of the object's readable public properties.</summary>
        public static string DumpObject(object value)
        {
            if (value == null)
            {
                return "null";
            }
            var text = new StringBuilder(value.GetType().Name).Append(" {");
            var first = true;
            foreach (var property in value.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object item;
                try
                {
                    item = property.GetValue(value, null);
                }
                catch (TargetInvocationException ex)
                {
                    item = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                }
                text.Append(first ? " " : ", ").Append(property.Name).Append('=').Append(item);
                first = false;
            }
            return text.Append(" }").ToString();
        }
    }
}
