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
        AllSpectraOnly,
        // Names the module access (codes 0 to 4 of ACT:EXST/ACT:EMST) and the driver use.
        IsOff = Off, IsSpectra = Apex, IsMax = AllInPeak, IsPeak = AllSpectra, IsHRSpectra = AllSpectraOnly,
        Normal = Off,
    }
}
