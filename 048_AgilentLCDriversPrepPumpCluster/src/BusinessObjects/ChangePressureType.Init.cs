namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed partial class ChangePressureType
    {
        /// <summary>
        /// Called by both constructors: binds the pressure helper to HighPressureLimit.
        /// </summary>
        private void Init()
        {
            m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");
            m_highPressureLimitHelper.Init(OnPropertyChanged);
        }
    }
}
