namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed partial class PressureType
    {
        /// <summary>
        /// Creates the unit helpers of the pressure values; every constructor calls it. The property
        /// names are the ones the helpers raise their change notifications under.
        /// </summary>
        private void Init()
        {
            m_pressureValueHelper = new PressureValueHelperMilliBar(Root.Configuration, this, "PressureValue");
            m_externalPressureValueHelper = new PressureValueHelperBar(Root.Configuration, this, "PressureValueExternal");
            m_pressureValueHelper.Init(OnPropertyChanged);
            m_externalPressureValueHelper.Init(OnPropertyChanged);
        }
    }
}
