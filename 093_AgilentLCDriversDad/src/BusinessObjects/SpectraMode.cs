namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Spectra acquisition modes the method checks apart from the others: Computed is the mode
    /// that stores every spectrum, whose number of data points is not limited.
    /// </summary>
    public static class SpectraMode
    {
        public const SpectraAcqModeEnum Computed = SpectraAcqModeEnum.SpecAcq_All;
    }

} // namespace
