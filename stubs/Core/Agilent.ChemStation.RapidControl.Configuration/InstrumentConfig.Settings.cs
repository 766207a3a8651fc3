// Stand-in for the host's instrument configuration file (continued): the named options kept with it.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Configuration
{
    public partial class InstrumentConfig
    {
        [XmlArrayItem("Setting")]
        public InstrumentSetting[] Settings { get; set; }

        public bool GetSetting(string name, out string value)
        {
            foreach (var setting in Settings ?? new InstrumentSetting[0])
            {
                if (string.Equals(setting.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    value = setting.Value;
                    return true;
                }
            }
            value = null;
            return false;
        }

        public void SetSetting(string name, string value)
        {
            var settings = new List<InstrumentSetting>(Settings ?? new InstrumentSetting[0]);
            var setting = settings.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
            if (setting == null)
            {
                settings.Add(new InstrumentSetting { Name = name, Value = value });
            }
            else
            {
                setting.Value = value;
            }
            Settings = settings.ToArray();
        }
    }
}
