// Stand-in for the core's compliance settings: read from the [Compliance] section of the core's ini file, else the setting's default.
using System.Configuration;
using System.Text;
using Agilent.ChemStation.Util.netutil;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.Configuration
{
    public class ComplianceSectionProvider : SettingsProvider
    {
        private const string Section = "Compliance";

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            base.Initialize(string.IsNullOrEmpty(name) ? GetType().Name : name, config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property);
                var text = new StringBuilder(256);
                WinSDK.GetPrivateProfileString(Section, property.Name, string.Empty, text, (uint)text.Capacity, Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniFile());
                if (text.Length > 0)
                {
                    value.SerializedValue = text.ToString();
                }
                values.Add(value);
            }
            return values;
        }

        /// <summary>Compliance settings are application-scoped; nothing is written back.</summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
        }
    }
}
