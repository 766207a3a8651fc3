namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    #endregion Using Directives

    /// <summary>
    /// AcquisitionModeEnum
    /// </summary>
    public enum AcquisitionModeEnum
    {
        /// <summary>
        /// Acquisition mode, separate from FldAcquisitionModeEnum.
        /// </summary>
        Fluorescence_Mode,
        Phosphorescence_Mode,
        Chemoluminscence_Mode
    }
}
