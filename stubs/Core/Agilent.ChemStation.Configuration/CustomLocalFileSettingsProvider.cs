// Stand-in for the local file settings provider: string settings as key=value lines in Settings/Global.settings or Settings/Instrument<n>.settings of the program folder, the scope taken from an attribute named *InstrumentScoped* (else global).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace Agilent.ChemStation.Configuration
{
    public class CustomLocalFileSettingsProvider : SettingsProvider
    {
        private static readonly object FileLock = new object();

        public override string ApplicationName { get; set; }

        public override string Name
        {
            get { return "CustomLocalFileSettingsProvider"; }
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                var stored = Read(FileOf(context, property));
                var value = new SettingsPropertyValue(property);
                string text;
                value.PropertyValue = stored.TryGetValue(property.Name, out text) ? text : property.DefaultValue;
                value.IsDirty = false;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            lock (FileLock)
            {
                foreach (SettingsPropertyValue value in collection)
                {
                    var file = FileOf(context, value.Property);
                    var stored = Read(file);
                    stored[value.Name] = Convert.ToString(value.PropertyValue) ?? string.Empty;
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllLines(file, stored.Select(pair => pair.Key + "=" + pair.Value.Replace("\r", "\\r").Replace("\n", "\\n")));
                }
            }
        }

        private static string FileOf(SettingsContext context, SettingsProperty property)
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");
            bool instrumentScoped = property.Attributes.Keys.Cast<object>().Any(key => key is Type && ((Type)key).Name.Contains("InstrumentScoped"));
            var instrument = context[typeof(CSLocalInstrumentSettingsContext)] as CSLocalInstrumentSettingsContext;
            if (instrumentScoped && instrument != null)
            {
                return Path.Combine(folder, "Instrument" + instrument.InstrumentId + ".settings");
            }
            return Path.Combine(folder, "Global.settings");
        }

        private static Dictionary<string, string> Read(string file)
        {
            var stored = new Dictionary<string, string>();
            lock (FileLock)
            {
                if (File.Exists(file))
                {
                    foreach (var line in File.ReadAllLines(file))
                    {
                        int split = line.IndexOf('=');
                        if (split > 0)
                        {
                            stored[line.Substring(0, split)] = line.Substring(split + 1).Replace("\\n", "\n").Replace("\\r", "\r");
                        }
                    }
                }
            }
            return stored;
        }
    }
}
