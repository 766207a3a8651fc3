namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed partial class PumpValveClusterMethod
    {
        /// <summary>
        /// Called by both constructors once the nested parts exist: takes the configuration's
        /// capabilities, refreshes the specified flags, the custom mixer type and the pressure
        /// limit helpers.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateStrokeModeSpecified();
            UpdateStrokeBSpecified();
            UpdatePrimaryChannelSpecified();
            UpdateFlowRampDownSpecified();
            UpdateExpectedMixerTypeSpecified();
            UpdateCustomMixerTypeSpecified();

            m_customMixerType = Configuration.PumpConfig.InstalledMixer.CustomMixer;

            m_lowPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "LowPressureLimit");
            m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");
            m_lowPressureLimitHelper.Init(OnPropertyChanged);
            m_highPressureLimitHelper.Init(OnPropertyChanged);
        }
    }
}
