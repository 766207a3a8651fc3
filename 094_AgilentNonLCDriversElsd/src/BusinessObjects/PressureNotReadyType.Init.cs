namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed partial class PressureNotReadyType
    {
        /// <summary>
        /// Creates the unit helpers of the pressure values; every constructor calls it. The property
        /// names are the ones the helpers raise their change notifications under.
        /// </summary>
        private void Init()
        {
            m_valueHelper = new PressureValueHelperBar(Root.Configuration, this, "Value");
            m_valueHelper.Init(OnPropertyChanged);

            m_maxDeviationHelper = new PressureValueHelperBar(Root.Configuration, this, "MaxDeviation");
            m_maxDeviationHelper.Init(OnPropertyChanged);
        }
    }
}
