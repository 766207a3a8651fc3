namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed partial class ProgramInstructionApplyPressureType
    {
        /// <summary>
        /// Creates the unit helper of the pressure (in mbar); every constructor calls it.
        /// </summary>
        private void Init()
        {
            m_pressureValueHelper = new PressureValueHelperMilliBar(Root.Configuration, this, "Pressure");
            m_pressureValueHelper.Init(OnPropertyChanged);
        }
    }
}
