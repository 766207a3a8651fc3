// Stand-in for the host's instrument configuration file (RapidControl.InstrumentConfig.xml): the configured modules, read and written with XmlSerializer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Configuration
{
    [XmlRoot("InstrumentConfig")]
    public partial class InstrumentConfig
    {
        private string m_FileName;

        [XmlAttribute]
        public InstrumentType InstrumentType { get; set; }

        [XmlArrayItem("ModuleConfig")]
        public ModuleConfig[] ConfiguredModules { get; set; }

        [XmlArrayItem("ModuleConfig")]
        public ModuleConfig[] CombinedModuleConfigurations { get; set; }

        public static InstrumentConfig LoadFromXML(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                var config = (InstrumentConfig)new XmlSerializer(typeof(InstrumentConfig)).Deserialize(stream);
                config.m_FileName = fileName;
                return config;
            }
        }

        public static void SaveToXML(string fileName, InstrumentConfig config)
        {
            var folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            using (var stream = File.Create(fileName))
            {
                new XmlSerializer(typeof(InstrumentConfig)).Serialize(stream, config);
            }
            config.m_FileName = fileName;
        }

        /// <summary>Writes the configuration to that file.</summary>
        public void SaveToXML(string fileName)
        {
            SaveToXML(fileName, this);
        }

        /// <summary>Writes the configuration back to the file it was read from.</summary>
        public void SaveToXML()
        {
            if (string.IsNullOrEmpty(m_FileName)) throw new InvalidOperationException("The instrument configuration was not read from a file.");
            SaveToXML(m_FileName, this);
        }

        public ModuleConfig GetModuleConfig(string configID)
        {
            foreach (var modules in new[] { ConfiguredModules, CombinedModuleConfigurations })
            {
                foreach (var module in modules ?? new ModuleConfig[0])
                {
                    if (string.Compare(module.ConfigID, configID, StringComparison.OrdinalIgnoreCase) == 0) return module;
                }
            }
            return null;
        }

        public void AddModuleConfig(ModuleConfig moduleConfig)
        {
            ConfiguredModules = Add(ConfiguredModules, moduleConfig);
        }

        public void RemoveModuleConfig(ModuleConfig moduleConfig)
        {
            var list = new List<ModuleConfig>(ConfiguredModules ?? new ModuleConfig[0]);
            list.Remove(moduleConfig);
            ConfiguredModules = list.ToArray();
        }

        public void ClearModuleConfigurations()
        {
            ConfiguredModules = new ModuleConfig[0];
        }

        public void CombinedAddModuleConfig(ModuleConfig moduleConfig)
        {
            CombinedModuleConfigurations = Add(CombinedModuleConfigurations, moduleConfig);
        }

        public void CombinedClearModuleConfigurations()
        {
            CombinedModuleConfigurations = new ModuleConfig[0];
        }

        private static ModuleConfig[] Add(ModuleConfig[] modules, ModuleConfig moduleConfig)
        {
            var list = new List<ModuleConfig>(modules ?? new ModuleConfig[0]);
            list.Add(moduleConfig);
            return list.ToArray();
        }
    }
}
