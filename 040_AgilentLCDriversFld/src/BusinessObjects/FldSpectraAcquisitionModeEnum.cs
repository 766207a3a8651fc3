namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    #endregion Using Directives

    /// <summary>
    /// FldSpectraAcquisitionModeEnum
    /// </summary>
    public enum FldSpectraAcquisitionModeEnum
    {
        /// <summary>
        /// When spectra are acquired, from none up to all spectra.
        /// </summary>
        Off,
        Apex,
        AllInPeak,
        AllSpectra,
        AllSpectraOnly
    }
}
