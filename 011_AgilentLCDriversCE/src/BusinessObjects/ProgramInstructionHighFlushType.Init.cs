namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed partial class ProgramInstructionHighFlushType
    {
        /// <summary>
        /// Creates the unit helper of the pressure (in bar) and takes over the configuration
        /// dependent fields and defaults; every constructor calls it.
        /// </summary>
        private void Init()
        {
            m_pressureValueHelper = new PressureValueHelperBar(Root.Configuration, this, "Pressure");
            m_pressureValueHelper.Init(OnPropertyChanged);
            UpdateConfigBackingFields();
            AdaptLimitsAndDefault();
        }
    }
}
