namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Same names and values as the serializer enum of the same name; keep the two in step.
    /// </summary>
    public enum MultiWavelengthModeEnum : int
    {
        Off = 0,
        MultiExcitation = 1,
        MultiEmission = 2,
    }

    public enum MultiWavelengthStateEnum : int
    {
        Init = 0,
        GratingsInPosition = 1,
        ExcitationMode = 2,
        EmissionMode = 3,
        GratingsNotInStableMode = 4,
    }

    /// <summary>
    /// Integer values must match the serializer SignalIDEnum.
    /// </summary>
    public enum SignalIDEnum : int
    {
        SigA = 0,
        SigB = 1,
        SigC = 2,
        SigD = 3,
    }

    /// <summary>
    /// The status-side FldSpectraAcquisitionModeEnum adds AllSpectraOnly with value 4.
    /// </summary>
    public enum SpectraAcquisitionModeEnum : int
    {
        None = 0,
        Apex = 1,
        AllInPeak = 2,
        All = 3,
    }

    public enum WavelengthModeEnum : int
    {
        /// <summary>
        /// Zero means no wavelength is set.
        /// </summary>
        ZeroOrder = 0,
        WavelengthValueSet = 1,
    }
}
