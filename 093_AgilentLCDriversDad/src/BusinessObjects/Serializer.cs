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

    }
}
