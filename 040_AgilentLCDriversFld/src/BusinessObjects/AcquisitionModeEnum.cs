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
        // Names the module access (firmware codes 0, 1, 2 of AMOD) and the method migration use.
        NormalMode = Fluorescence_Mode, PhosphorescenceMode = Phosphorescence_Mode, AdvancedKineticsMode = Chemoluminscence_Mode,
        AcquisitionModeCont = Fluorescence_Mode, AcquisitionModeFix = Phosphorescence_Mode,
    }
}
