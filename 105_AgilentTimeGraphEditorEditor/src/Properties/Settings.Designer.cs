using System.Configuration;

namespace Agilent.TimeGraphEditor.Editor.Properties
{
    /// <summary>
    /// User settings of the editor: the layout of tree and legend, and the last chromatogram import.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting, DefaultSettingValue("0.2")]
        public float TreeRelativeWidth { get => (float)this["TreeRelativeWidth"]; set => this["TreeRelativeWidth"] = value; }

        [UserScopedSetting, DefaultSettingValue("0.2")]
        public float LegendRelativeWidth { get => (float)this["LegendRelativeWidth"]; set => this["LegendRelativeWidth"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ChromatogramFile { get => (string)this["ChromatogramFile"]; set => this["ChromatogramFile"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ChromatogramFolder { get => (string)this["ChromatogramFolder"]; set => this["ChromatogramFolder"] = value; }

        [UserScopedSetting, DefaultSettingValue("Minutes")]
        public string ChromatogramTimeUnit { get => (string)this["ChromatogramTimeUnit"]; set => this["ChromatogramTimeUnit"] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ChromatogramValueUnit { get => (string)this["ChromatogramValueUnit"]; set => this["ChromatogramValueUnit"] = value; }

        [UserScopedSetting, DefaultSettingValue("2")]
        public int ChromatogramTimePrecision { get => (int)this["ChromatogramTimePrecision"]; set => this["ChromatogramTimePrecision"] = value; }

        [UserScopedSetting, DefaultSettingValue("3")]
        public int ChromatogramValuePrecision { get => (int)this["ChromatogramValuePrecision"]; set => this["ChromatogramValuePrecision"] = value; }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int ChromatogramFileFilterIndex { get => (int)this["ChromatogramFileFilterIndex"]; set => this["ChromatogramFileFilterIndex"] = value; }
    }
}
