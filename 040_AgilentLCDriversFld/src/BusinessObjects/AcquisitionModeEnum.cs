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
        Chemoluminscence_Mode,
        // Names the method migration uses for these modes: continuous fluorescence or phosphorescence with a fixed delay.
        AcquisitionModeCont = Fluorescence_Mode, AcquisitionModeFix = Phosphorescence_Mode
    }
}
