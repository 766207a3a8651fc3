namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum DadUVLampStateEnum
    {
        Off,

        Ignition,

        On,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum ChannelEnum
    {
        ChannelA,

        ChannelB,

        ChannelC,

        ChannelD,

        ChannelE,

        ChannelF,

        ChannelG,

        ChannelH,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum BalanceModeEnum
    {
        Balance_AutomaticGain,

        Balance_FixedGain,

        Balance_NoGain,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum DadLampTagEnum
    {
        UseStandardIgnition,

        OnlyUseTaggedLamp,

        UseIgnitionWithContiniuosHeating,

        UseIgnitionWithoutContiniuosHeating2V,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum DadCellTagEnum
    {
        AlwaysUseCell,

        OnlyUseTaggedCell,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum DeviceTypeEnum
    {
        Mwd,

        Dad,

        CEDad,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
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
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum SpectraAcqModeEnum
    {
        SpecAcq_None,

        SpecAcq_Apex,

        [XmlEnum("SpecAcq_Apex-Baseline")]
        SpecAcq_ApexBaseline,

        [XmlEnum("SpecAcq_Apex-Slopes")]
        SpecAcq_ApexSlopes,

        [XmlEnum("SpecAcq_Apex-Slopes-Baseline")]
        SpecAcq_ApexSlopesBaseline,

        SpecAcq_AllInPeak,

        SpecAcq_Every_2ndSpectrum,

        SpecAcq_All,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum SlitRangeEnum
    {
        NoSlit,

        [XmlEnum("1mmTo8mm")]
        Item1mmTo8mm,

        [XmlEnum("1mmTo16mm")]
        Item1mmTo16mm,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum PeakwidthRangeEnum
    {
        [XmlEnum("0_to_7")]
        Item0_to_7,

        [XmlEnum("-1_to_7")]
        Item1_to_7,

        [XmlEnum("-2_to_7")]
        Item2_to_7,

        [XmlEnum("-3_to_7")]
        Item3_to_7,

    }
}
namespace Agilent.LCDrivers.Dad.Serializer
{
    using System;
	using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    ///  Enums declaration
    /// </summary>
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public enum PeakDetectorPeakwidthEnum
    {
        as_Peakwidth,

        [XmlEnum("2x_Peakwidth")]
        Item2x_Peakwidth,

        [XmlEnum("4x_Peakwidth")]
        Item4x_Peakwidth,

        [XmlEnum("8x_Peakwidth")]
        Item8x_Peakwidth,

    }
}
