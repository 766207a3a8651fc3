/*
 * Loads driver descriptors from an XML resource and indexes them by module type. Each descriptor
 * names a module type, an assembly path and a class name.
 * DriverPluginFinderSettings.LoadFromString deserializes the XML with XmlSerializer, and the
 * DriverPluginFinder constructor copies each descriptor into the ModulMappings hashtable, keyed by
 * its ModuleType.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.RapidControl.UnifiedControl
{
    /// <summary>
    /// Maps one module type to the assembly path and class name of its driver, and all three
    /// default to empty strings.
    /// </summary>
    [Serializable]
    public class DriverObjectDescriptor
    {
        #region User configurable parameters
        private string m_AssemblyPath = string.Empty;
        public string AssemblyPath
        {
            get { return this.m_AssemblyPath; }
            set { this.m_AssemblyPath = value; }
        }

        private string m_ClassName = string.Empty;
        public string ClassName
        {
            get { return this.m_ClassName; }
            set { this.m_ClassName = value; }
        }

        private string m_moduleType = string.Empty;
        public string ModuleType
        {
            get { return this.m_moduleType; }
            set { this.m_moduleType = value; }
        }
        #endregion

        // XmlSerializer used by the DeSerialize method requires a parameterless constructor
        public DriverObjectDescriptor() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="moduleType"></param>
        /// <param name="asmPath"></param>
        /// <param name="className"></param>
        public DriverObjectDescriptor(string moduleType, string asmPath, string className)
        {
            this.m_AssemblyPath = asmPath;
            this.m_ClassName = className;
            this.m_moduleType = moduleType;
        }
    }

    /// <summary>
    /// Root object of the settings XML, which defaults to reflection enabled and an empty
    /// descriptor list.
    /// </summary>
    [Serializable]
    public class DriverPluginFinderSettings
    {
        public bool ReflectDriverObjects
        {
            get { return this.reflectDriverObjects; }
            set { this.reflectDriverObjects = value; }
        }
        public List<DriverObjectDescriptor> DriverObjects
        {
            get { return this.driverObjects; }
            set { this.driverObjects = value; }
        }

        /// <summary>
        /// On success, replaces obj with the deserialized settings and returns true. An empty
        /// string returns true and leaves obj unchanged. Any exception, including one from a null
        /// string or malformed XML, returns false and leaves obj unchanged.
        /// </summary>
        public static bool LoadFromString(ref DriverPluginFinderSettings obj, string XML)
        {
            try
            {
                if (XML.Length > 0)
                {
                    using (StringReader reader = new StringReader(XML))
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(DriverPluginFinderSettings));
                            obj = (DriverPluginFinderSettings)serializer.Deserialize(xmlReader);
                            xmlReader.Close();
                        }
                        reader.Close();
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        #region User configurable parameters
        bool reflectDriverObjects = true;
        List<DriverObjectDescriptor> driverObjects = new List<DriverObjectDescriptor>();
        #endregion
    }

    [Serializable]
    public class DriverPluginFinder
    {
        #region public members

        /// <summary>
        /// Maps each module type string to its DriverObjectDescriptor, and is filled once in the
        /// constructor.
        /// </summary>
        public System.Collections.Hashtable ModulMappings
        {
            get { return this.m_ModulMappings; }
        }
        #endregion
        #region private members

        // used to set the ModuleMapping
        private System.Collections.Hashtable m_ModulMappings = new System.Collections.Hashtable();

        readonly DriverPluginFinderSettings m_pluginFinderSettings = new DriverPluginFinderSettings();

        #endregion

        #region contructor

        public DriverPluginFinder()
        {
            // The return value is ignored, so on failure the field-initializer defaults stay in
            // place and the mapping table stays empty.
            DriverPluginFinderSettings.LoadFromString(ref m_pluginFinderSettings, Resources.XmlResources.UNIFIEDCONTROLSETTINGS_XML);
            // Empty the current hashtable of module types and driverDescriptors
            this.m_ModulMappings.Clear();

            if (this.m_pluginFinderSettings != null)
            {
                // Load driverDescriptors from the settings.
                foreach (DriverObjectDescriptor descriptor in this.m_pluginFinderSettings.DriverObjects)
                {
                    // Hashtable.Add throws on a duplicate key, so two descriptors that share a
                    // ModuleType make the constructor throw.
                    this.m_ModulMappings.Add(descriptor.ModuleType, descriptor);
                }
            }
        }
        #endregion
    }
}
