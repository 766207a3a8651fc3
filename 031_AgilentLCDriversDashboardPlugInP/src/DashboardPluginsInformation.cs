using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using Agilent.LCDrivers.Dashboard.PlugInProvider.Properties;
using System.Xml.Serialization;
using System.IO;
using System;

namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    // Dieser Quellcode wurde automatisch generiert von xsd, Version=4.0.30319.1.

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class DashboardPluginsInformation
    {

        private DashboardPluginsInformationDeviceInfo[] itemsField;

        [XmlElementAttribute("DeviceInfo")]
        public DashboardPluginsInformationDeviceInfo[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        private static DashboardPluginsInformation Deserialize()
        {
            using (var stringReader = new StringReader(Resources.AgilentLCDriverDashboardPluginsInformationXml))
            {
                var set = new XmlSchemaSet();
                set.Add(XmlSchema.Read(new StringReader(Resources.AgilentLCDriverDashboardPluginsInformationXsd), null));

                var settings = new System.Xml.XmlReaderSettings();
                settings.ValidationType = System.Xml.ValidationType.Schema;
                settings.Schemas = set;
                using (var reader = System.Xml.XmlReader.Create(stringReader, settings))
                {
                    var serializer = new XmlSerializer(typeof(DashboardPluginsInformation));
                    return (DashboardPluginsInformation)serializer.Deserialize(reader);
                }
            }
        }

        public static DashboardPluginsInformation GetDeviceInfo()
        {
            return Deserialize();
        }

        /// <summary>
        /// Find the device info for the device type
        /// </summary>
        /// <param name="moduleType"></param>
        /// <returns></returns>
        internal static DashboardPluginsInformationDeviceInfo GetDeviceInfo(string moduleType)
        {
            var dashboardPluginsInformation = Deserialize();

            foreach (var deviceInfo in dashboardPluginsInformation.Items)
            {
                if (moduleType.Contains(deviceInfo.ModuleId))
                {
                    deviceInfo.ModuleId = moduleType;
                    return deviceInfo;
                }
            }

            throw new InvalidOperationException(String.Format("Did not found the requested device type {0} in the dashboardmapping.xml", moduleType));
        }
    }
}
