/*
 * Plain mutable holder classes that implement the host's trace, injection, spectrum and marker
 * interfaces, so driver code can fill in values and hand them over as interface references. Trace
 * descriptions form inheritance chains: a base carries name, run time, sample frequency and Y axis
 * settings, and subclasses add signal identity, acquisition switches, wavelength ranges and slice
 * or X axis settings. Run-info holders only reference further holders, such as post-run
 * acquisition, signal association and scaling, so the caller creates and assigns those separately.
 * Only SetPeakStatus, the MapSpectrumType pair and the annotated monitor marker list do more than
 * store a value.
 */
namespace Agilent.LCDrivers.RapidControl.DataHelper
{
    using System;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.TraceMarker;
    using System.Collections.Generic;


    /// <summary>
    /// Base run description of a trace. Every field starts at its type default (0 or null) until
    /// the caller sets it, and no property checks or converts the value it receives.
    /// </summary>
    public class TraceRunInfoBaseHelper : IRCTraceRunInfoBase
    {
        /// <summary>
        /// Run length for this trace, stored exactly as given; the unit is whatever the caller
        /// uses, and negative or zero values are kept as they are.
        /// </summary>
        private double m_RunTime;

        /// <summary>
        /// Sampling frequency as given; nothing here divides by it, so a zero value is stored
        /// without error and only matters to code that reads it.
        /// </summary>
        private double m_SampleFreq;

        private string m_TraceName;

        /// <summary>
        /// Y axis multiplier, kept alongside the Y axis title; it reads 0 rather than 1 when never
        /// set.
        /// </summary>
        private double m_YAxisMult;

        private string m_YAxisTitle;

        public double RunTime { get { return this.m_RunTime; } set { this.m_RunTime = value; } }

        public double SampleFreq { get { return this.m_SampleFreq; } set { this.m_SampleFreq = value; } }

        public string TraceName { get { return this.m_TraceName; } set { this.m_TraceName = value; } }

        public double YAxisMult { get { return this.m_YAxisMult; } set { this.m_YAxisMult = value; } }

        public string YAxisTitle { get { return this.m_YAxisTitle; } set { this.m_YAxisTitle = value; } }
    }

    /// <summary>
    /// Adds signal identity (detector position, device short name, signal ID and index) on top of
    /// the base run info. The chromatogram, spectrum and auxiliary run infos below derive from this
    /// class, so each of them carries name, run time and signal identity in one object.
    /// </summary>
    public class TraceRunInfoExHelper : TraceRunInfoBaseHelper, IRCTraceInfoEx
    {
        private string m_DetectorPositionID;

        private string m_DeviceShortName;

        private string m_SignalID;

        /// <summary>
        /// Reads 0 when never assigned, so an unset index cannot be told apart from an explicit
        /// index of 0.
        /// </summary>
        private int m_SignalIndex;

        public string DetectorPositionID { get { return this.m_DetectorPositionID; } set { this.m_DetectorPositionID = value; } }

        public string DeviceShortName { get { return this.m_DeviceShortName; } set { this.m_DeviceShortName = value; } }

        public string SignalID { get { return this.m_SignalID; } set { this.m_SignalID = value; } }

        public int SignalIndex { get { return this.m_SignalIndex; } set { this.m_SignalIndex = value; } }
    }

    /// <summary>
    /// Chromatogram trace description; its three flags all start false until set.
    /// </summary>
    public class ChromTraceInfoHelper : TraceInfoExHelper, IRCChromTraceInfo, IRCTraceInfoBase
    {
        private bool m_IsIntegrable;

        private bool m_WantMultiChannnel;

        private bool m_IsEquidistant;

        public bool IsIntegrable { get { return this.m_IsIntegrable; } set { this.m_IsIntegrable = value; } }

        public bool WantMultiChannnel { get { return this.m_WantMultiChannnel; } set { this.m_WantMultiChannnel = value; } }

        public bool IsEquidistant { get { return this.m_IsEquidistant; } set { this.m_IsEquidistant = value; } }


        public IRCChemStationTraceInfo ChemStationTraceInfo
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }


    }


    /// <summary>
    /// Spectrum trace description that implements both the 2D and the 3D spectrum interfaces, so
    /// one instance can be passed where either is expected. Type is a raw int with no range check.
    /// </summary>
    public class UVSpectrumTraceInfo : TraceInfoExHelper, IRC3DUVSpectrumTraceInfo, IRCUVSpectrumTraceInfo, IRCTraceInfoBase
    {
        private int m_Type;

        private double m_XAxisMult;

        private string m_XAxisTitle;

        public int Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        public double XAxisMult
        {
            get
            {
                return this.m_XAxisMult;
            }
            set
            {
                this.m_XAxisMult = value;
            }
        }

        public string XAxisTitle
        {
            get
            {
                return this.m_XAxisTitle;
            }
            set
            {
                this.m_XAxisTitle = value;
            }
        }

        public IRCChemStationTraceInfo ChemStationTraceInfo
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Slice axis multiplier, read back unchanged; it starts at 0.
        /// </summary>
        public double SliceAxisMult
        {
            get
            {
                return this.m_SliceAxisMult;
            }
            set
            {
                this.m_SliceAxisMult = value;
            }
        }

        public string SliceAxisTitle
        {
            get
            {
                return m_SliceAxisTitle;
            }
            set
            {
                m_SliceAxisTitle = value;
            }
        }
        /// <summary>
        /// Starts as an empty string rather than null, unlike XAxisTitle in this class, which stays
        /// null until assigned.
        /// </summary>
        private string m_SliceAxisTitle = string.Empty;
        private double m_SliceAxisMult;

    }

    /// <summary>
    /// Auxiliary trace description; it has no fields of its own.
    /// </summary>
    public class AuxTraceInfoHelper : TraceInfoExHelper, IRCAuxTraceInfo, IRCTraceInfoBase
    {
        public IRCChemStationTraceInfo ChemStationTraceInfo
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }
    }

    /// <summary>
    /// Expected trace description with no members of its own; it lets the base holder be passed
    /// where the expected-trace interface is required.
    /// </summary>
    public class ExpectedTraceInfoHelper : TraceInfoBaseHelper, IRCExpectedTraceInfo, IRCTraceInfoBase
    {
    }

    /// <summary>
    /// Monitor trace description with no members of its own, used where the monitor-trace interface
    /// is required.
    /// </summary>
    public class MonitorTraceInfoHelper : TraceInfoExHelper, IRCMonitorTraceInfo, IRCTraceInfoBase
    {
    }

    /// <summary>
    /// Monitor description for spectra; its X axis title starts as an empty string while the X axis
    /// multiplier starts at 0.
    /// </summary>
    public class UVSpectrumMonitorTraceInfoHelper : TraceInfoExHelper, IRCUVSpectrumMonitorTraceInfo, IRCTraceInfoBase
    {
        private string m_XAxisTitle = "";

        public double XAxisMult
        {
            get
            {
                return this.m_XAxisMult;
            }
            set
            {
                this.m_XAxisMult = value;
            }
        }

        public string XAxisTitle
        {
            get
            {
                return this.m_XAxisTitle;
            }
            set
            {
                this.m_XAxisTitle = value;
            }
        }

        private double m_XAxisMult;
    }

    /// <summary>
    /// Post-run acquisition switches, both false until set. Run-info holders keep only a reference
    /// to an instance, so assigning one object to several run infos makes them share these flags.
    /// </summary>
    public class TraceRunInfoPostRunACQHelper : IRCTraceRunInfoPostRunACQ
    {
        private bool m_ClearData;

        private bool m_EnablePostRunACQ;

        public bool ClearData
        {
            get
            {
                return this.m_ClearData;
            }
            set
            {
                this.m_ClearData = value;
            }
        }

        public bool EnablePostRunACQ
        {
            get
            {
                return this.m_EnablePostRunACQ;
            }
            set
            {
                this.m_EnablePostRunACQ = value;
            }
        }
    }

    /// <summary>
    /// Scaling range for an auxiliary trace. Minimum and maximum are stored independently, with no
    /// check that the minimum is below the maximum.
    /// </summary>
    public class TraceRunInfoScaling : IRCTraceRunInfoScaling
    {
        /// <summary>The scale types of a trace as the host reads them (2: between the minimum and maximum scale range).</summary>
        public enum TraceScaleTypeConstants
        {
            tsTraceMinMax = 2
        }

        private double m_MaxScaleRange;

        private double m_MinScaleRange;

        /// <summary>
        /// Kept as an int rather than the nested enum, so callers convert:
        /// (int)TraceScaleTypeConstants.tsTraceMinMax gives 2. A new instance reads 0, which is not
        /// a named member of that enum.
        /// </summary>
        private int m_ScaleType;

        public double TraceMaxScaleRange
        {
            get
            {
                return this.m_MaxScaleRange;
            }
            set
            {
                this.m_MaxScaleRange = value;
            }
        }

        public double TraceMinScaleRange
        {
            get
            {
                return this.m_MinScaleRange;
            }
            set
            {
                this.m_MinScaleRange = value;
            }
        }

        public int TraceScaleType
        {
            get
            {
                return this.m_ScaleType;
            }
            set
            {
                this.m_ScaleType = value;
            }
        }
    }

    /// <summary>
    /// Chromatogram run info. PostRunACQ and SignalAssociation are references to separately built
    /// holders and are null until assigned; Acquire, IsIntegrable and IsEquidistant start false.
    /// </summary>
    public class ChromTraceRunInfoHelper : TraceRunInfoExHelper, IRCChromTraceRunInfo, IRCTraceRunInfoBase
    {
        private bool m_Acquire;

        private bool m_IsIntegrable;

        private IRCTraceRunInfoPostRunACQ m_PostRunACQ;

        /// <summary>
        /// Run delay time, stored as given with no sign or range check.
        /// </summary>
        private double m_RunDelayTime;

        /// <summary>
        /// Holds a ChromTraceRunInfoSignalAssociationHelper or any other implementation of the
        /// interface; the same object may be shared with other run infos.
        /// </summary>
        private IRCChromTraceRunInfoSignalAssociation m_SignalAssociation;

        private bool m_IsEquidistant;

        public bool Acquire
        {
            get
            {
                return this.m_Acquire;
            }
            set
            {
                this.m_Acquire = value;
            }
        }

        public bool IsIntegrable
        {
            get
            {
                return this.m_IsIntegrable;
            }
            set
            {
                this.m_IsIntegrable = value;
            }
        }

        public IRCTraceRunInfoPostRunACQ PostRunACQ
        {
            get
            {
                return this.m_PostRunACQ;
            }
            set
            {
                this.m_PostRunACQ = value;
            }
        }

        public double RunDelayTime
        {
            get
            {
                return this.m_RunDelayTime;
            }
            set
            {
                this.m_RunDelayTime = value;
            }
        }

        public IRCChromTraceRunInfoSignalAssociation SignalAssociation
        {
            get
            {
                return this.m_SignalAssociation;
            }
            set
            {
                this.m_SignalAssociation = value;
            }
        }

        public bool IsEquidistant { get { return this.m_IsEquidistant; } set { this.m_IsEquidistant = value; } }
    }

    /// <summary>
    /// Spectrum run info. FromWavelength, ToWavelength and Step are stored independently; nothing
    /// here checks that From is below To or that Step is positive, so the caller keeps them
    /// consistent.
    /// </summary>
    public class UVSpectrumTraceRunInfoHelper : TraceRunInfoExHelper, IRCUVSpectrumTraceRunInfo, IRCTraceRunInfoBase
    {
        private bool m_Acquire;

        /// <summary>
        /// Background spectrum switch, false until set.
        /// </summary>
        private bool m_EnabledBackgroundSpectrum;

        private double m_FromWavelength;

        private IRCTraceRunInfoPostRunACQ m_PostRunACQ;

        private double m_RunDelayTime;

        /// <summary>
        /// Null until assigned; the field type is the chromatogram signal-association interface,
        /// shared with ChromTraceRunInfoHelper.
        /// </summary>
        private IRCChromTraceRunInfoSignalAssociation m_SignalAssociation;

        private double m_Step;

        private double m_ToWavelength;

        public bool Acquire
        {
            get
            {
                return this.m_Acquire;
            }
            set
            {
                this.m_Acquire = value;
            }
        }

        public bool EnabledBackgroundSpectrum
        {
            get
            {
                return this.m_EnabledBackgroundSpectrum;
            }
            set
            {
                this.m_EnabledBackgroundSpectrum = value;
            }
        }

        public double FromWavelength
        {
            get
            {
                return this.m_FromWavelength;
            }
            set
            {
                this.m_FromWavelength = value;
            }
        }

        public IRCTraceRunInfoPostRunACQ PostRunACQ
        {
            get
            {
                return this.m_PostRunACQ;
            }
            set
            {
                this.m_PostRunACQ = value;
            }
        }

        public double RunDelayTime
        {
            get
            {
                return this.m_RunDelayTime;
            }
            set
            {
                this.m_RunDelayTime = value;
            }
        }

        public IRCChromTraceRunInfoSignalAssociation SignalAssociation
        {
            get
            {
                return this.m_SignalAssociation;
            }
            set
            {
                this.m_SignalAssociation = value;
            }
        }

        public double Step
        {
            get
            {
                return this.m_Step;
            }
            set
            {
                this.m_Step = value;
            }
        }

        public double ToWavelength
        {
            get
            {
                return this.m_ToWavelength;
            }
            set
            {
                this.m_ToWavelength = value;
            }
        }
    }

    /// <summary>
    /// 3D spectrum run info: inherits the wavelength range, acquisition flags and signal identity,
    /// and adds slice and X axis settings. The slice title starts empty, while the X axis title
    /// stays null until set.
    /// </summary>
    public class UV3DSpectrumTraceRunInfoHelper : UVSpectrumTraceRunInfoHelper, IRC3DUVSpectrumTraceRunInfo, IRCUVSpectrumTraceRunInfo, IRCTraceRunInfoBase
    {
        public double SliceAxisMult
        {
            get
            {
                return this.m_SliceAxisMult;
            }
            set
            {
                this.m_SliceAxisMult = value;
            }
        }

        private double m_SliceAxisMult;

        public string SliceAxisTitle
        {
            get
            {
                return m_SliceAxisTitle;
            }
            set
            {
                m_SliceAxisTitle = value;
            }
        }
        private string m_SliceAxisTitle = string.Empty;


        public double XAxisMult
        {
            get
            {
                return this.m_XAxisMult;
            }
            set
            {
                this.m_XAxisMult = value;
            }
        }

        public string XAxisTitle
        {
            get
            {
                return this.m_XAxisTitle;
            }
            set
            {
                this.m_XAxisTitle = value;
            }
        }

        private double m_XAxisMult;

        private string m_XAxisTitle;
    }

    /// <summary>
    /// Auxiliary run info. Scaling and PostRunACQ are null until a separately built holder is
    /// assigned; AdjustRunTime starts false.
    /// </summary>
    public class AuxTraceRunInfoHelper : TraceRunInfoExHelper, IRCAuxTraceRunInfo, IRCTraceRunInfoBase
    {
        private bool m_AdjustRunTime;

        private IRCTraceRunInfoPostRunACQ m_PostRunACQ;

        /// <summary>
        /// Usually a TraceRunInfoScaling instance; any implementation of the interface can be
        /// assigned.
        /// </summary>
        private IRCTraceRunInfoScaling m_Scaling;

        public bool AdjustRunTime
        {
            get
            {
                return this.m_AdjustRunTime;
            }
            set
            {
                this.m_AdjustRunTime = value;
            }
        }

        public IRCTraceRunInfoPostRunACQ PostRunACQ
        {
            get
            {
                return this.m_PostRunACQ;
            }
            set
            {
                this.m_PostRunACQ = value;
            }
        }

        public IRCTraceRunInfoScaling Scaling
        {
            get
            {
                return this.m_Scaling;
            }
            set
            {
                this.m_Scaling = value;
            }
        }
    }

    /// <summary>
    /// Wraps one int signal-association code with no range check; chromatogram and spectrum run
    /// infos reference an instance through their SignalAssociation property.
    /// </summary>
    public class ChromTraceRunInfoSignalAssociationHelper : IRCChromTraceRunInfoSignalAssociation
    {
        private int m_SignalAssociation;

        public int SignalAssociation
        {
            get
            {
                return this.m_SignalAssociation;
            }
            set
            {
                this.m_SignalAssociation = value;
            }
        }
    }

    /// <summary>
    /// Data info for chromatogram traces; EndOfData starts false and stays false until the caller
    /// sets it.
    /// </summary>
    public class ChromTraceDataInfoHelper : IRCChromTraceDataInfo
    {
        private bool m_EndOfData;

        public bool EndOfData
        {
            get
            {
                return this.m_EndOfData;
            }
            set
            {
                this.m_EndOfData = value;
            }
        }
    }

    /// <summary>
    /// Monitor data info that also carries trace identity. It keeps its own name, Y axis and signal
    /// fields instead of inheriting from TraceRunInfoExHelper, so values set on a run info are not
    /// shared with it and must be copied over.
    /// </summary>
    public class MonitorTraceDataInfoHelper : IRCMonitorTraceDataInfo, IRCTraceInfoEx
    {
        /// <summary>
        /// ContainsStart and ResetData both start false until the caller sets them.
        /// </summary>
        private bool m_ContainsStart;

        private bool m_ResetData;

        /// <summary>
        /// Start index defaults to 0 and is stored without any bounds check against a data array.
        /// </summary>
        private int m_StartIndex;

        private string m_TraceName;

        private double m_YAxisMult;

        private string m_YAxisTitle;

        private string m_DetectorPositionID;
        private string m_DeviceShortName;
        private string m_SignalID;
        private int m_SignalIndex;

        public bool ContainsStart
        {
            get
            {
                return this.m_ContainsStart;
            }
            set
            {
                this.m_ContainsStart = value;
            }
        }

        public bool ResetData
        {
            get
            {
                return this.m_ResetData;
            }
            set
            {
                this.m_ResetData = value;
            }
        }

        public int StartIndex
        {
            get
            {
                return this.m_StartIndex;
            }
            set
            {
                this.m_StartIndex = value;
            }
        }

        public string TraceName
        {
            get
            {
                return this.m_TraceName;
            }
            set
            {
                this.m_TraceName = value;
            }
        }

        public double YAxisMult
        {
            get
            {
                return this.m_YAxisMult;
            }
            set
            {
                this.m_YAxisMult = value;
            }
        }

        public string YAxisTitle
        {
            get
            {
                return this.m_YAxisTitle;
            }
            set
            {
                this.m_YAxisTitle = value;
            }
        }

        public string DetectorPositionID
        {
            get
            {
                return this.m_DetectorPositionID;
            }
            set
            {
                this.m_DetectorPositionID = value;
            }
        }

        public string DeviceShortName
        {
            get
            {
                return this.m_DeviceShortName;
            }
            set
            {
                this.m_DeviceShortName = value;
            }
        }

        public string SignalID
        {
            get
            {
                return this.m_SignalID;
            }
            set
            {
                this.m_SignalID = value;
            }
        }

        public int SignalIndex
        {
            get
            {
                return this.m_SignalIndex;
            }
            set
            {
                this.m_SignalIndex = value;
            }
        }
    }

    /// <summary>
    /// Data info for spectrum traces; EndOfData starts false until set.
    /// </summary>
    public class UVSpectrumTraceDataInfo : IRCUVSpectrumTraceDataInfo
    {
        private bool m_EndOfData;

        public bool EndOfData
        {
            get
            {
                return this.m_EndOfData;
            }
            set
            {
                this.m_EndOfData = value;
            }
        }
    }

    /// <summary>
    /// Data info for auxiliary traces; EndOfData starts false until set.
    /// </summary>
    public class AuxTraceDataInfoHelper : IRCAuxTraceDataInfo
    {
        private bool m_EndOfData;

        public bool EndOfData
        {
            get
            {
                return this.m_EndOfData;
            }
            set
            {
                this.m_EndOfData = value;
            }
        }
    }

    /// <summary>
    /// Spectra monitor data info: inherits every monitor and identity field and adds an X axis,
    /// whose title starts as an empty string and whose multiplier starts at 0.
    /// </summary>
    public class UVSpectraMonitorTraceDataInfoHelper : MonitorTraceDataInfoHelper, IRCUVSpectraMonitorTraceDataInfo, IRCMonitorTraceDataInfo
    {
        private string m_XAxisTitle = "";

        public double XAxisMult
        {
            get
            {
                return this.m_XAxisMult;
            }
            set
            {
                this.m_XAxisMult = value;
            }
        }

        public string XAxisTitle
        {
            get
            {
                return this.m_XAxisTitle;
            }
            set
            {
                this.m_XAxisTitle = value;
            }
        }

        private double m_XAxisMult;
    }

    /// <summary>
    /// The injectors array is held by reference: the getter returns the same array the setter
    /// received, so changing an element through either reference is seen by both. It is null until
    /// assigned.
    /// </summary>
    public class InjectionInfoHelper : IRCInjectionInfo
    {
        private IRCInjectorType[] m_Injectors;

        public IRCInjectorType[] Injectors
        {
            get
            {
                return this.m_Injectors;
            }
            set
            {
                this.m_Injectors = value;
            }
        }
    }

    /// <summary>
    /// One injector's current and next injection, each a reference to an injection holder that is
    /// null until assigned, plus its type ID string.
    /// </summary>
    public class InjectorType : IRCInjectorType
    {
        private IRCInjectionType m_Injection;

        private IRCInjectionType m_NextInjection;

        private string m_InjectorTypeID;



        public IRCInjectionType Injection
        {
            get
            {
                return this.m_Injection;
            }
            set
            {
                this.m_Injection = value;
            }
        }

        public IRCInjectionType NextInjection
        {
            get
            {
                return this.m_NextInjection;
            }
            set
            {
                this.m_NextInjection = value;
            }
        }

        public string InjectorTypeID
        {
            get
            {
                return this.m_InjectorTypeID;
            }
            set
            {
                this.m_InjectorTypeID = value;
            }
        }
    }

    /// <summary>
    /// Injection parameters. VolumeSpecified is a separate flag, so a holder with InjectionVolume 0
    /// and VolumeSpecified false records a different state from one with an explicit volume of 0
    /// and the flag set.
    /// </summary>
    public class InjectionType : IRCInjectionType
    {
        private string m_OnSampleIDMismatch;
        private string m_SampleID;
        private string m_InjectionVial;
        private double m_InjectionVolume;
        private bool m_VolumeSpecified;
        public string OnSampleIDMismatch { get { return this.m_OnSampleIDMismatch; } set { this.m_OnSampleIDMismatch = value; } }
        public string SampleID { get { return this.m_SampleID; } set { this.m_SampleID = value; } }
        public string InjectionVial { get { return this.m_InjectionVial; } set { this.m_InjectionVial = value; } }
        public double InjectionVolume { get { return this.m_InjectionVolume; } set { this.m_InjectionVolume = value; } }
        public bool VolumeSpecified { get { return this.m_VolumeSpecified; } set { this.m_VolumeSpecified = value; } }
    }

    /// <summary>
    /// Top of the injector description tree: an array of inject locations, held by reference and
    /// null until assigned.
    /// </summary>
    public class InjectorInfoHelper : IRCInjectorInfo
    {
        private IRCInjectLocationType[] m_InjectLocation;
        public IRCInjectLocationType[] InjectLocation { get { return this.m_InjectLocation; } set { this.m_InjectLocation = value; } }
    }

    /// <summary>
    /// One inject location: its ID and name, a name for all injectors together, a multi-inject
    /// flag, and the injector descriptions found at that location.
    /// </summary>
    public class InjectLocationTypeHelper : IRCInjectLocationType
    {
        private string m_AllInjectorsName;
        private IRCInjectorDescription[] m_InjectorDescriptions;
        private string m_LocationID;
        private bool m_MultiInjectSupport;
        private string m_Name;
        public string AllInjectorsName { get { return this.m_AllInjectorsName; } set { this.m_AllInjectorsName = value; } }
        public IRCInjectorDescription[] InjectorDescriptions { get { return this.m_InjectorDescriptions; } set { this.m_InjectorDescriptions = value; } }
        public string LocationID { get { return this.m_LocationID; } set { this.m_LocationID = value; } }
        public bool MultiInjectSupport { get { return this.m_MultiInjectSupport; } set { this.m_MultiInjectSupport = value; } }
        public string Name { get { return this.m_Name; } set { this.m_Name = value; } }
    }

    /// <summary>
    /// One injector inside a location: ID, display name and an icon holder that is null until
    /// assigned.
    /// </summary>
    public class InjectorDescriptionHelper : IRCInjectorDescription
    {
        private string m_ID;
        private IRCInjectorDescriptionIcon m_Icon;
        private string m_Name;
        public string ID { get { return this.m_ID; } set { this.m_ID = value; } }
        public IRCInjectorDescriptionIcon Icon { get { return this.m_Icon; } set { this.m_Icon = value; } }
        public string Name { get { return this.m_Name; } set { this.m_Name = value; } }
    }

    /// <summary>
    /// Icon reference as an index plus a source string; neither is checked against the other.
    /// </summary>
    public class InjectorDescriptionIconHelper : IRCInjectorDescriptionIcon
    {
        private int m_Index;
        private string m_Source;
        public int Index { get { return this.m_Index; } set { this.m_Index = value; } }
        public string Source { get { return this.m_Source; } set { this.m_Source = value; } }
    }

    /// <summary>
    /// Holder for one spectrum sample. Peak status starts as Unknown rather than the enum default,
    /// so a spectrum whose status is never set reads Unknown.
    /// </summary>
    public class UVSpectaDataHelper : IRCUVSpectra
    {
        private double[] dataStream;
        private double millisecondsSinceStartOfRun;
        private double spectrumWavelengthStart;
        private double spectrumWavelengthStep;
        private double spectrumWavelengthTo;
        private EPeakStatus peakStatus = EPeakStatus.Unknown;


        /// <summary>
        /// Translates the driver's peak detector status to the host enum case by case, overwriting
        /// whatever PeakStatus held. For example, Top_of_peak sets TopOfPeak and Force_baseline
        /// sets ForcedBaseline. The PeakStatus setter can still assign a host value directly, and
        /// whichever of the two runs last wins.
        /// </summary>
        public void SetPeakStatus(Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType peakstatus)

        {
            switch (peakstatus)
            {
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.All_in_peak: peakStatus = EPeakStatus.AllInPeak; break;
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.Begin_of_peak: peakStatus = EPeakStatus.BeginOfPeak; break;
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.End_of_peak: peakStatus = EPeakStatus.EndOfPeak; break;
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.Force_baseline: peakStatus = EPeakStatus.ForcedBaseline; break;
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.Inflection_point_downslope: peakStatus = EPeakStatus.InflectionPointDownslope; break;
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.Inflection_point_upslope: peakStatus = EPeakStatus.InflectionPointUpslope; break;
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.Periodic: peakStatus = EPeakStatus.Periodic; break;
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.Top_of_peak: peakStatus = EPeakStatus.TopOfPeak; break;
                case Agilent.LCDrivers.LCBaseBO.PeakDetectorStatusType.Valley: peakStatus = EPeakStatus.Valley; break;
                // Any driver value not listed above, including values added to the driver enum
                // later, falls back to Unknown instead of throwing.
                default: peakStatus = EPeakStatus.Unknown; break;
            }
        }

        /// <summary>
        /// The array is held by reference, not copied. Its length is not checked against the
        /// wavelength start, step and end values, so the caller keeps them consistent.
        /// </summary>
        public double[] DataStream { get { return this.dataStream; } set { this.dataStream = value; } }

        /// <summary>
        /// Time of this spectrum, counted from the start of the run, stored as given.
        /// </summary>
        public double MillisecondsSinceStartOfRun { get { return this.millisecondsSinceStartOfRun; } set { this.millisecondsSinceStartOfRun = value; } }

        public EPeakStatus PeakStatus { get { return this.peakStatus; } set { this.peakStatus = value; } }

        public double SpectrumWavelengthStart { get { return this.spectrumWavelengthStart; } set { this.spectrumWavelengthStart = value; } }

        public double SpectrumWavelengthStep { get { return this.spectrumWavelengthStep; } set { this.spectrumWavelengthStep = value; } }

        public double SpectrumWavelengthTo { get { return this.spectrumWavelengthTo; } set { this.spectrumWavelengthTo = value; } }
    }

    /// <summary>
    /// Spectrum sample for fluorescence-style data: adds a complementary wavelength, a spectrum
    /// type and the time taken to acquire the spectrum to the base sample fields, including peak
    /// status.
    /// </summary>
    public class UVSpectaFLDDataHelper : UVSpectaDataHelper, IRCUVSpectraFLD, IRCUVSpectra
    {
        private double complementaryWavelength;
        private EFldSpectumType fldSpectumType;
        private double millisecondsToAcquireSpectrum;

        public double ComplementaryWavelength { get { return this.complementaryWavelength; } set { this.complementaryWavelength = value; } }

        public EFldSpectumType FldSpectumType { get { return this.fldSpectumType; } set { this.fldSpectumType = value; } }

        public double MillisecondsToAcquireSpectrum { get { return this.millisecondsToAcquireSpectrum; } set { this.millisecondsToAcquireSpectrum = value; } }

        /// <summary>
        /// Converts a driver spectrum type to the host type. Emission maps to Emission, while both
        /// Excitation and Scan map to Excitation; any other driver value throws ArgumentException
        /// naming the value.
        /// </summary>
        public static EFldSpectumType MapSpectrumType(Agilent.LCDrivers.LCBaseBO.SpectrumType spectrumType)
        {
            switch (spectrumType)
            {
                case global::Agilent.LCDrivers.LCBaseBO.SpectrumType.Emission:
                    return EFldSpectumType.Emission;
                case global::Agilent.LCDrivers.LCBaseBO.SpectrumType.Excitation:
                    return EFldSpectumType.Excitation;
                // Because Scan also yields Excitation, converting back with the overload below
                // returns Excitation, so Scan does not survive a round trip: Scan gives
                // Excitation, which gives Excitation.
                case global::Agilent.LCDrivers.LCBaseBO.SpectrumType.Scan:
                    return EFldSpectumType.Excitation;
                default:
                    throw new ArgumentException(string.Format("Spectrum type {0} not supported", spectrumType.ToString()));
            }
        }

        /// <summary>
        /// Reverse mapping for the two host values Emission and Excitation only; any other host
        /// value throws ArgumentException with the value's name in the message.
        /// </summary>
        public static Agilent.LCDrivers.LCBaseBO.SpectrumType MapSpectrumType(EFldSpectumType spectrumType)
        {
            switch (spectrumType)
            {
                case EFldSpectumType.Emission:
                    return Agilent.LCDrivers.LCBaseBO.SpectrumType.Emission;
                case EFldSpectumType.Excitation:
                    return Agilent.LCDrivers.LCBaseBO.SpectrumType.Excitation;
                default:
                    throw new ArgumentException(string.Format("Spectrum type {0} not supported", spectrumType.ToString()));
            }
        }
    }

    /// <summary>
    /// Spectrum sample that adds an exposure time, stored as given, to the base sample fields.
    /// </summary>
    public class UVSpectraVWDDataHelper : UVSpectaDataHelper, IRCUVSpectraVWD, IRCUVSpectra
    {
        private double exposureTime;

        public double ExposureTime { get { return this.exposureTime; } set { this.exposureTime = value; } }
    }

    /// <summary>
    /// Monitoring spectrum. It records a Time value instead of milliseconds since run start and has
    /// no peak status; its data array is held by reference.
    /// </summary>
    public class MonitoringUVSpectraDataHelper : IRCMonitoringUVSpectra, IRCMonitoringSpectra
    {
        private double[] dataStream;
        private double spectrumWavelengthStart;
        private double spectrumWavelengthStep;
        private double spectrumWavelengthTo;
        private double time;

        public double[] DataStream { get { return this.dataStream; } set { this.dataStream = value; } }

        public double SpectrumWavelengthStart { get { return this.spectrumWavelengthStart; } set { this.spectrumWavelengthStart = value; } }

        public double SpectrumWavelengthStep { get { return this.spectrumWavelengthStep; } set { this.spectrumWavelengthStep = value; } }

        public double SpectrumWavelengthTo { get { return this.spectrumWavelengthTo; } set { this.spectrumWavelengthTo = value; } }

        public double Time { get { return this.time; } set { this.time = value; } }
    }

    /// <summary>
    /// Blinking state for one vial. The vial name is kept in m_Vial and exposed as VialName;
    /// Blinking starts false.
    /// </summary>
    public class VialBlinkingInfo : IRCVialBlinkingInfo
    {
        private bool m_Blinking;
        private string m_Vial;

        public bool Blinking { get { return this.m_Blinking; } set { this.m_Blinking = value; } }

        public string VialName { get { return this.m_Vial; } set { this.m_Vial = value; } }
    }

    /// <summary>
    /// Time marker whose time is fixed at construction: the field is readonly and Time has no
    /// setter, so a marker never changes after creation.
    /// </summary>
    public class TraceDataMarker : IRCTraceDataMarker
    {
        private readonly double m_time;
        public TraceDataMarker(double time)
        {
            m_time = time;
        }

        public double Time
        {
            get { return m_time; }
        }
    }

    /// <summary>
    /// Adds no data to the base marker; only the implemented interface differs, which lets a
    /// receiver tell a fraction start apart from a fraction end by type.
    /// </summary>
    public class FractionStartDataMarker : TraceDataMarker, IRCFractionBeginTraceDataMarker
    {
        public FractionStartDataMarker(double time) : base(time)
        {
        }
    }

    /// <summary>
    /// Fraction end marker: the same time-only data as the start marker, told apart by the
    /// interface it implements.
    /// </summary>
    public class FractionEndDataMarker : TraceDataMarker, IRCFractionEndTraceDataMarker
    {
        public FractionEndDataMarker(double time)
            : base(time)
        {
        }
    }

    /// <summary>
    /// Monitor data info that also carries time markers, kept in insertion order. The list is
    /// created with the object, so the marker property never returns null: with no markers added it
    /// returns an empty array.
    /// </summary>
    public class AnnotatedMonitorTraceDataInfoHelper : MonitorTraceDataInfoHelper, IRCMonitorTraceDataInfoMarker
    {
        private readonly List<TraceDataMarker> m_traceDataMarkers = new List<TraceDataMarker>();

        public IRCTraceDataMarker[] MonitorTraceDataMarker
        {
            get
            {
                // ToArray builds a new array on each read, so callers cannot add to or remove from
                // the internal list through it; the marker objects in it are shared, but they are
                // read-only.
                return m_traceDataMarkers.ToArray();
            }
        }

        /// <summary>
        /// Appends without checking for duplicates or null: adding the same marker twice makes it
        /// appear twice in the array, and a null argument becomes a null entry.
        /// </summary>
        public void AddMarker(TraceDataMarker traceDataMarker)
        {
            m_traceDataMarkers.Add(traceDataMarker);
        }
    }
}
