namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    ///  Enums
    /// </summary>
    public enum SignalIDEnum
    {
        SigA,

        SigB,

        SigC,

        SigD,

        SigE,

        SigF,

        SigG,

        SigH,

        // Names the module access (Sig1 to Sig8) and the method migrations use for the signals.
        Sig1 = SigA, Sig2 = SigB, Sig3 = SigC, Sig4 = SigD, Sig5 = SigE, Sig6 = SigF, Sig7 = SigG, Sig8 = SigH,
        ID_SIGNAL_A = SigA, ID_SIGNAL_B = SigB, ID_SIGNAL_C = SigC, ID_SIGNAL_D = SigD,
        ID_SIGNAL_E = SigE, ID_SIGNAL_F = SigF, ID_SIGNAL_G = SigG, ID_SIGNAL_H = SigH,
        A = SigA, B = SigB, C = SigC, D = SigD, E = SigE,
    }

    /// <summary>
    ///  Enums
    /// </summary>
    public enum SpectraAcqModeEnum
    {
        SpecAcq_None,

        SpecAcq_Apex,

        /// <summary>
        /// The Serializer counterpart writes this and the next two values with hyphens, such as
        /// "SpecAcq_Apex-Baseline".
        /// </summary>
        SpecAcq_ApexBaseline,

        SpecAcq_ApexSlopes,

        SpecAcq_ApexSlopesBaseline,

        SpecAcq_AllInPeak,

        SpecAcq_Every_2ndSpectrum,

        SpecAcq_All,

        // Names the driver uses: no spectra, all spectra, every second spectrum.
        OFF = SpecAcq_None, Off = SpecAcq_None, StoreFixed = SpecAcq_All, MaxSpectra = SpecAcq_Every_2ndSpectrum,
        // Names the method migration uses for these modes.
        SpectraAcqMode_AQ_NONE = SpecAcq_None, SpectraPerAll = SpecAcq_All, SpectraPerPeak = SpecAcq_AllInPeak, SpectraOnApex = SpecAcq_Apex
    }

    /// <summary>
    ///  Enums
    /// </summary>
    public enum SlitRangeEnum
    {
        NoSlit,

        Item1mmTo8mm,

        Item1mmTo16mm,

    }

    /// <summary>
    ///  Enums
    /// </summary>
    public enum PeakwidthRangeEnum
    {
        Item0_to_7,

        /// <summary>
        /// Its Serializer counterpart is written as "-1_to_7" in XML, so this name drops the minus
        /// sign; the same holds for the next two values.
        /// </summary>
        Item1_to_7,

        Item2_to_7,

        Item3_to_7,

        // Names the module access and the driver use for the peak width ranges 0, -1, -2 and -3 to 7.
        NormalRange = Item0_to_7, WideRange = Item1_to_7, ExtendedRange = Item2_to_7, UltraWideRange = Item3_to_7,
        PW0_32 = Item0_to_7, PW0_64 = Item1_to_7, PW0_128 = Item2_to_7, PW0_256 = Item3_to_7,
    }

    /// <summary>
    ///  Enums
    /// </summary>
    public enum PeakDetectorPeakwidthEnum
    {
        as_Peakwidth,

        Item2x_Peakwidth,

        Item4x_Peakwidth,

        Item8x_Peakwidth,
        // Names the method migration uses for these peak widths, from the narrowest up.
        LessThan001 = as_Peakwidth, PEAKWIDTH_0_0625_MIN = as_Peakwidth, PEAKWIDTH_0_25_MIN = Item2x_Peakwidth, PEAKWIDTH_0_5_MIN = Item4x_Peakwidth, PEAKWIDTH_GT_0_5_MIN = Item8x_Peakwidth

    }
}
