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
        // Names the method migration uses for these modes.
        MultiWavelengthModeOff = Off, MultiWavelengthModeEx = MultiExcitation, MultiWavelengthModeEm = MultiEmission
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
        // Names the method migration uses for these signals.
        FLDSignalA = SigA, FLDSignalB = SigB, FLDSignalC = SigC, FLDSignalD = SigD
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
        // Names the method migration uses for these modes: none, at the apex, all in peak, all in time.
        SpectraAcquisitionModeOff = None, SpectraAcquisitionModeOn = Apex, SpectraAcquisitionModePeak = AllInPeak, SpectraAcquisitionModeTime = All
    }

    public enum WavelengthModeEnum : int
    {
        /// <summary>
        /// Zero means no wavelength is set.
        /// </summary>
        ZeroOrder = 0,
        WavelengthValueSet = 1,
        // Names the method migration uses for these modes (Opt: zero order, Ext: the wavelength given).
        WavelengthModeOpt = ZeroOrder, WavelengthModeExt = WavelengthValueSet
    }
}
