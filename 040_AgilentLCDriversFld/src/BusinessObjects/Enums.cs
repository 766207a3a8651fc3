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
        // Names the module access, the driver and the method migration use.
        ExcitationWl = MultiExcitation, EmissionWl = MultiEmission,
        Single = Off, Excitation = MultiExcitation, Emission = MultiEmission, ExcitationMulti = MultiExcitation, EmissionMulti = MultiEmission,
        FixedEmissionScanningExcitation = Off, ScanningExcitation = MultiExcitation, ScanningEmission = MultiEmission,
        MultiWavelengthModeOff = Off, MultiWavelengthModeEx = MultiExcitation, MultiWavelengthModeEm = MultiEmission,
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
        // Names the module access (signal A and the multi-wavelength channels 1 to 3), the driver
        // (signal indexes 2 to 4) and the method migration use.
        SignalA = SigA, SignalB = SigB, SignalC = SigC, SignalD = SigD,
        FluorescenceChannelA = SigA, FluorescenceChannel1 = SigB, FluorescenceChannel2 = SigC, FluorescenceChannel3 = SigD,
        UVReference = SigB, UVLampIntensity = SigC, UVRawData = SigD,
        FLDSignalA = SigA, FLDSignalB = SigB, FLDSignalC = SigC, FLDSignalD = SigD,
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
        // Names the module access (codes 0 to 3 of EXST/EMST and of the timetable) and the method
        // migration use.
        SpectrumA = None, SpectrumB = Apex, SpectrumC = AllInPeak, SpectrumD = All,
        SelectedPeakHeights = None, MaximumPeakHeight = Apex, FullRange = AllInPeak, SelectedPeakShapes = All,
        SpectraAcquisitionModeOff = None, SpectraAcquisitionModeOn = Apex, SpectraAcquisitionModeTime = AllInPeak, SpectraAcquisitionModePeak = All,
        // Names the fluorescence driver uses: spectra at fixed intervals (all), at the peak (apex),
        // at fixed intervals within peaks (all in peak, several spectra linked to one peak).
        Fixed = All, Peak = Apex, FixedAndPeak = AllInPeak, Linked_Multiple = AllInPeak,
    }

    public enum WavelengthModeEnum : int
    {
        /// <summary>
        /// Zero means no wavelength is set.
        /// </summary>
        ZeroOrder = 0,
        WavelengthValueSet = 1,
        // Names the module access (wavelength 0 sent as off), the driver and the method migration use.
        Off = ZeroOrder, On = WavelengthValueSet, OnOff = WavelengthValueSet,
        Fixed = WavelengthValueSet, VARIABLE = ZeroOrder, FIXED = WavelengthValueSet,
        WavelengthModeOpt = ZeroOrder, WavelengthModeExt = WavelengthValueSet,
    }
}
