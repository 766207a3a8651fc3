/*
 * Holds the settings of a Dad method: delay, peakwidth, slit width, lamp flags, and nested analog
 * output, signal, prepare and spectra acquisition parts. It also supplies static option lists that
 * pair resource text with stored values. Device capabilities from the DadConfig are copied into
 * private backing fields. Their setters recompute the Specified flags, which say which optional
 * parts the current device supports. Separate Valid flags record whether the method data actually
 * holds each part. Consistency checks compare the two sets of flags, OnAdaptToConfig reconciles
 * them, and serialization reads and writes the optional parts guarded by them. A full-spectra-only
 * application customization flags or removes spectra modes and timetable entries other than All
 * and None.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;
using Ser = Agilent.LCDrivers.Dad.Serializer;

using System;
using System.Collections.Generic;
using System.Globalization;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// The typed LowerLimit, UpperLimit, FullDefault and Default accessors near the end cast the
    /// base values to DadMethod. The adapt and deserialize paths read FullDefault and Default
    /// through them, so those companions must be DadMethod instances.
    /// </summary>
    public sealed class DadMethod : LCMethodBaseType, IDadMethod
    {
        private double m_delay;
        private readonly AnalogOutputType m_analogOutput1;
        private readonly AnalogOutputType m_analogOutput2;
        private readonly DadMethodSignals m_signals;
        private int m_peakwidth;
        private int m_slitwidth;
        private bool m_uvLampRequired;
        private bool m_visLampRequired;
        private readonly PrepareModeType m_prepareMode;
        private readonly PrepareAutomationType m_prepareAutomation;
        private readonly SpectraAcqType m_spectraAcquisition;
        /// <summary>
        /// Valid flags record whether the method data currently holds each optional part. They are
        /// set by OnCopyFromSerializer, OnAdaptToConfig and OnCopyFrom, independently of what the
        /// device supports.
        /// </summary>
        private bool m_analogOutput1Valid;
        private bool m_analogOutput2Valid;
        private bool m_spectraAcquisitionValid;
        private bool m_slitwidthValid;
        private bool m_vislampRequiredValid;
        /// <summary>
        /// Backing fields for the Delay_Unit, Delay_FormatString and Delay_InputMask properties;
        /// within this class only OnCopyFrom writes them.
        /// </summary>
        private string m_delayUnit;
        private string m_delayFormatString;
        private string m_delayInputMask;
        /// <summary>
        /// Copies of device capabilities, refreshed by UpdateConfigBackingFields; the property
        /// setters recompute the dependent Specified flags when a value changes.
        /// </summary>
        private int m_numberOfAnalogOutputChannels;
        private SlitRangeEnum m_slitRange;
        private bool m_isVisLampSupported;
        private bool m_isSpectraAcquisitionSupported;
        /// <summary>
        /// Specified flags are derived only from the capability copies above, never from method
        /// data, and drive the consistency checks and serialization.
        /// </summary>
        private bool m_analogOutput1Specified;
        private bool m_analogOutput2Specified;
        private bool m_slitwidthSpecified;
        private bool m_visLampRequiredSpecified;
        private bool m_spectraAcquisitionSpecified;

        /// <summary>
        /// Maps a spectra acquisition mode to its display text for the validation messages built in
        /// OnIsConsistentWithApplicationCustomization.
        /// </summary>
        internal static string GetResourceStringForSpectraAcqModeEnum(SpectraAcqModeEnum spectraAcqMode)
        {
            switch (spectraAcqMode)
            {
                case SpectraAcqModeEnum.SpecAcq_All:
                    return DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_All;

                case SpectraAcqModeEnum.SpecAcq_AllInPeak:
                    return DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_AllInPeak;

                case SpectraAcqModeEnum.SpecAcq_Apex:
                    return DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Apex;

                case SpectraAcqModeEnum.SpecAcq_ApexBaseline:
                    return DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexBaseline;

                case SpectraAcqModeEnum.SpecAcq_ApexSlopes:
                    return DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopes;

                case SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline:
                    return DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopesBaseline;

                case SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum:
                    return DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Every_2ndSpectrum;

                case SpectraAcqModeEnum.SpecAcq_None:
                    return DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_None;
                default:
                    // Any value outside the eight listed cases throws, so a new enum member needs
                    // a case here before it can appear in those messages.
                    throw new Exception("Invalid spectra acq mode enum");
            }
        }
        /// <summary>
        /// Builds the selectable spectra acquisition modes with None always first and All always
        /// last.
        /// </summary>
        public static List<EnumerationValue> GetSpectraAcqModeEnumStringList(bool onlyFullSpectra)
        {
            List<EnumerationValue> strList = new List<EnumerationValue>();
            strList.Add(new EnumerationValue(DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_None, SpectraAcqModeEnum.SpecAcq_None));
            // With onlyFullSpectra the list holds just None and All, two entries instead of eight.
            if (!onlyFullSpectra)
            {
                strList.Add(new EnumerationValue(DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Apex, SpectraAcqModeEnum.SpecAcq_Apex));
                strList.Add(new EnumerationValue(DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexBaseline, SpectraAcqModeEnum.SpecAcq_ApexBaseline));
                strList.Add(new EnumerationValue(DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopes, SpectraAcqModeEnum.SpecAcq_ApexSlopes));
                strList.Add(new EnumerationValue(DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopesBaseline, SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline));
                strList.Add(new EnumerationValue(DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_AllInPeak, SpectraAcqModeEnum.SpecAcq_AllInPeak));
                strList.Add(new EnumerationValue(DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Every_2ndSpectrum, SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum));
            }

            strList.Add(new EnumerationValue(DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_All, SpectraAcqModeEnum.SpecAcq_All));
            
            return strList;
        }

        /// <summary>
        /// Replaces each '.' in the resource text with the first character of the current culture's
        /// decimal separator, so the digits show in local form while the stored value stays the
        /// integer code.
        /// </summary>
        private static void AddPeakWidthEntry(List<EnumerationValue> list, string resourceText, int fwValue)
        {
            list.Add(new EnumerationValue(resourceText.Replace('.', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]), fwValue));
        }

        /// <summary>
        /// Chooses the list by the device's PeakwidthRange. Every range shares codes 0 to 7, and
        /// wider ranges prepend lower codes. For example, Item2_to_7 yields ten entries with codes
        /// -2 through 7. Some codes use a different resource variant depending on the range (the a
        /// and b entries). Peakwidth stores the integer code, not the text.
        /// </summary>
        public static List<EnumerationValue> GetPeakwidthValueStringList(DadConfig configuration)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            switch (configuration.DeviceCapability.SupportedDadCapabilities.PeakwidthRange)
            {
                case PeakwidthRangeEnum.Item0_to_7:
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_1_2a, 0);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_2, 1);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_5, 2);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth1_0, 3);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth2_0, 4);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth4_0, 5);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth8_0, 6);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth16_0, 7);
                    break;
                case PeakwidthRangeEnum.Item1_to_7:
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_06a, -1);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_1_2b, 0);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_2, 1);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_5, 2);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth1_0, 3);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth2_0, 4);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth4_0, 5);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth8_0, 6);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth16_0, 7);
                    break;
                case PeakwidthRangeEnum.Item2_to_7:
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_03a, -2);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_06b, -1);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_1_2b, 0);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_2, 1);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_5, 2);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth1_0, 3);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth2_0, 4);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth4_0, 5);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth8_0, 6);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth16_0, 7);
                    break;
                case PeakwidthRangeEnum.Item3_to_7:
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_016, -3);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_03b, -2);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_06b, -1);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_1_2b, 0);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_2, 1);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth0_5, 2);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth1_0, 3);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth2_0, 4);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth4_0, 5);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth8_0, 6);
                    AddPeakWidthEntry(list, DadMethodResources.String_Peakwidth16_0, 7);
                    break;
                default:
                    // Any other range throws an exception without a message, so the capability
                    // must be one of the four listed ranges.
                    throw new Exception();
            }

            return list;
        }

        /// <summary>
        /// Only counts 5 and 8 produce entries, A to E or A to H; any other count returns an empty
        /// list rather than throwing.
        /// </summary>
        public static List<EnumerationValue> GetSignalTypeEnumStringList(int numSignals)
        {
            List<EnumerationValue> strList = new List<EnumerationValue>();
            switch (numSignals)
            {
                case 5:
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigA, SignalIDEnum.SigA));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigB, SignalIDEnum.SigB));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigC, SignalIDEnum.SigC));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigD, SignalIDEnum.SigD));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigE, SignalIDEnum.SigE));
                    break;
                case 8:
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigA, SignalIDEnum.SigA));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigB, SignalIDEnum.SigB));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigC, SignalIDEnum.SigC));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigD, SignalIDEnum.SigD));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigE, SignalIDEnum.SigE));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigF, SignalIDEnum.SigF));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigG, SignalIDEnum.SigG));
                    strList.Add(new EnumerationValue(DadMethodResources.Enum_SignalIDEnum_SigH, SignalIDEnum.SigH));
                    break;
            }

            return strList;
        }

        /// <summary>
        /// Codes 0 to 3 are always listed; code 4 is added only for the Item1mmTo16mm range. On
        /// other ranges a Slitwidth of 4 has no matching entry.
        /// </summary>
        public static List<EnumerationValue> GetSlitEnumStringList(DadConfig config)
        {
            List<EnumerationValue> strList = new List<EnumerationValue>();
            strList.Add(new EnumerationValue(DadMethodResources.String_Slit1, 0));
            strList.Add(new EnumerationValue(DadMethodResources.String_Slit2, 1));
            strList.Add(new EnumerationValue(DadMethodResources.String_Slit4, 2));
            strList.Add(new EnumerationValue(DadMethodResources.String_Slit8, 3));
            if (config.DeviceCapability.SupportedDadCapabilities.SlitRange == SlitRangeEnum.Item1mmTo16mm)
            {
                strList.Add(new EnumerationValue(DadMethodResources.String_Slit16, 4));
            }

            return strList;
        }

        /// <summary>
        /// Creates a method through the configuration's service only to read the analog output 1
        /// attenuation limits, then lists every integer between them inclusive. For example, lower
        /// 1 and upper 3 give entries 1, 2 and 3, and a lower value above the upper one gives an
        /// empty list. The casts to IDadMethod throw if the service returns another method type.
        /// </summary>
        public static List<EnumerationValue> GetAttenuation1EnumStringList(IDadConfiguration config)
        {
            IMethod limits = config.Service.Create(config).Method;
            int lower = ((IDadMethod)limits.LowerLimit).AnalogOutput1.AnalogAtt;
            int upper = ((IDadMethod)limits.UpperLimit).AnalogOutput1.AnalogAtt;
            List<EnumerationValue> strList = new List<EnumerationValue>();
            for (int i = lower; i <= upper; ++i)
            {
                strList.Add(new EnumerationValue(DadMethodResourceMapper.GetAnalogAttenuationString(i), i));
            }

            return strList;
        }

        /// <summary>
        /// Same as GetAttenuation1EnumStringList but reads the AnalogOutput2 limits; each call
        /// creates its own method through the service.
        /// </summary>
        public static List<EnumerationValue> GetAttenuation2EnumStringList(IDadConfiguration config)
        {
            IMethod limits = config.Service.Create(config).Method;
            int lower = ((IDadMethod)limits.LowerLimit).AnalogOutput2.AnalogAtt;
            int upper = ((IDadMethod)limits.UpperLimit).AnalogOutput2.AnalogAtt;
            List<EnumerationValue> strList = new List<EnumerationValue>();
            for (int i = lower; i <= upper; ++i)
            {
                strList.Add(new EnumerationValue(DadMethodResourceMapper.GetAnalogAttenuationString(i), i));
            }

            return strList;
        }

        /// <summary>
        /// Balance and signal changes are always offered. Threshold and peak detector peakwidth
        /// entries need spectra support and no full-spectra-only customization; this matches the
        /// entries OnIsConsistentWithApplicationCustomization flags. The spectra mode change needs
        /// only spectra support, and external contacts need the installed board.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(DadConfig configuration)
        {
            List<TimetableFunctionMapping> strList = new List<TimetableFunctionMapping>();
            strList.Add(new TimetableFunctionMapping(typeof(ChangeBalance), DadMethodResources.TT_ChangeBalance));
            strList.Add(new TimetableFunctionMapping(typeof(ChangeSignal), DadMethodResources.TT_ChangeSignal));
            if (configuration.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
            {
                if (!ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
                {
                    strList.Add(new TimetableFunctionMapping(typeof(ChangeThreshold), DadMethodResources.TT_ChangeThreshold));
                    strList.Add(new TimetableFunctionMapping(typeof(ChangePeakDetectorPeakwidth), DadMethodResources.TT_ChangePeakDetectorPeakwidth));
                }

                strList.Add(new TimetableFunctionMapping(typeof(ChangeSpectraAcqMode), DadMethodResources.TT_ChangeSpectraAcqMode));
            }

            if (configuration.IsExternalContactsBoardInstalled)
            {
                strList.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), DadMethodResources.TT_ChangeExternalContacts));
            }

            return strList;
        }

        /// <summary>
        /// Four fixed entries, independent of configuration, pairing each text with its
        /// PeakDetectorPeakwidthEnum value.
        /// </summary>
        public static List<EnumerationValue> GetPeakDetectorPeakwidthEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(DadMethodResources.String_PeakDetectorPeakwidth, PeakDetectorPeakwidthEnum.as_Peakwidth),
                new EnumerationValue(DadMethodResources.String_PeakDetectorPeakwidth2, PeakDetectorPeakwidthEnum.Item2x_Peakwidth),
                new EnumerationValue(DadMethodResources.String_PeakDetectorPeakwidth4, PeakDetectorPeakwidthEnum.Item4x_Peakwidth),
                new EnumerationValue(DadMethodResources.String_PeakDetectorPeakwidth8, PeakDetectorPeakwidthEnum.Item8x_Peakwidth),
            };
        }

        /// <summary>
        /// Both possible first entries map to StopTime_NoLimit, so asCE chooses only the label;
        /// StopTime_Set always follows as the second entry.
        /// </summary>
        public static List<EnumerationValue> GetDadStoptimeStringList(bool asCE)
        {
            List<EnumerationValue> strList = new List<EnumerationValue>();
            if (asCE)
            {
                strList.Add(new EnumerationValue(DadMethodResources.Enum_StopTimeModeEnum_StopTime_AsCE, StopTimeModeEnum.StopTime_NoLimit));
            }
            else
            {
                strList.Add(new EnumerationValue(DadMethodResources.Enum_StopTimeModeEnum_StopTime_AsPumpAsInjector, StopTimeModeEnum.StopTime_NoLimit));
            }

            strList.Add(new EnumerationValue(DadMethodResources.Enum_StopTimeModeEnum_StopTime_Set_NoText, StopTimeModeEnum.StopTime_Set));
            return strList;
        }

        /// <summary>
        /// Factory for the method infrastructure; the returned configuration builds DadMethod
        /// instances through the CreateMethod overloads of MyMethodConfiguration.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Capabilities are copied first so the Update calls read current values. The Update calls
        /// are then made explicitly because the capability setters recompute only on a change. A
        /// capability equal to its backing field's initial value would otherwise never trigger the
        /// recomputation of its Specified flag.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateAnalogOutput1Specified();
            UpdateAnalogOutput2Specified();
            UpdateSlitwidthSpecified();
            UpdateVISLampRequiredSpecified();
            UpdateSpectraAcquisitionSpecified();
        }

        /// <summary>
        /// Builds a plain data instance. Each nested part gets this object as parent and the same
        /// data type, and is registered with the base. Init then reads Configuration, which must be
        /// available once the base constructor returns.
        /// </summary>
        internal DadMethod(IMethodConfiguration configuration, MethodPart.DataType type)
          : base(configuration, type)
        {
            this.m_analogOutput1 = new AnalogOutputType(this, type);
            this.m_analogOutput2 = new AnalogOutputType(this, type);
            this.m_signals = new DadMethodSignals(this, type);
            this.m_prepareMode = new PrepareModeType(this, type);
            this.m_prepareAutomation = new PrepareAutomationType(this, type);
            this.m_spectraAcquisition = new SpectraAcqType(this, type);
            // Registration lets base logic that receives nested parts, such as
            // IgnoreDuringConfigConsistencyCheck, see each of the six parts.
            this.RegisterNestedObject((BusinessObject)this.m_analogOutput1);
            this.RegisterNestedObject((BusinessObject)this.m_analogOutput2);
            this.RegisterNestedObject((BusinessObject)this.m_signals);
            this.RegisterNestedObject((BusinessObject)this.m_prepareMode);
            this.RegisterNestedObject((BusinessObject)this.m_prepareAutomation);
            this.RegisterNestedObject((BusinessObject)this.m_spectraAcquisition);
            this.Init();
        }

        /// <summary>
        /// Builds a limit-bound instance whose nested parts are created from the matching parts of
        /// lower, upper, fullDefault and defaultData. All four arguments are dereferenced, so none
        /// may be null.
        /// </summary>
        internal DadMethod(IMethodConfiguration configuration, DadMethod lower, DadMethod upper, DadMethod fullDefault, DadMethod defaultData)
          : base(configuration, lower, upper, fullDefault, defaultData)
        {
            this.m_analogOutput1 = new AnalogOutputType(this, lower.AnalogOutput1, upper.AnalogOutput1, fullDefault.AnalogOutput1, defaultData.AnalogOutput1);
            this.m_analogOutput2 = new AnalogOutputType(this, lower.AnalogOutput2, upper.AnalogOutput2, fullDefault.AnalogOutput2, defaultData.AnalogOutput2);
            this.m_signals = new DadMethodSignals(this, lower.Signals, upper.Signals, fullDefault.Signals, defaultData.Signals);
            this.m_prepareMode = new PrepareModeType(this, lower.PrepareMode, upper.PrepareMode, fullDefault.PrepareMode, defaultData.PrepareMode);
            this.m_prepareAutomation = new PrepareAutomationType(this, lower.PrepareAutomation, upper.PrepareAutomation, fullDefault.PrepareAutomation, defaultData.PrepareAutomation);
            this.m_spectraAcquisition = new SpectraAcqType(this, lower.SpectraAcquisition, upper.SpectraAcquisition, fullDefault.SpectraAcquisition, defaultData.SpectraAcquisition);
            this.RegisterNestedObject((BusinessObject)this.m_analogOutput1);
            this.RegisterNestedObject((BusinessObject)this.m_analogOutput2);
            this.RegisterNestedObject((BusinessObject)this.m_signals);
            this.RegisterNestedObject((BusinessObject)this.m_prepareMode);
            this.RegisterNestedObject((BusinessObject)this.m_prepareAutomation);
            this.RegisterNestedObject((BusinessObject)this.m_spectraAcquisition);
            this.Init();
        }
        /// <summary>
        /// Reads four values from the configuration's SupportedDadCapabilities. Assigning through
        /// the properties means only changed values raise notifications and recompute Specified
        /// flags.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            NumberOfAnalogOutputChannels = Configuration.DeviceCapability.SupportedDadCapabilities.NumberOfAnalogOutputChannels;
            SlitRange = Configuration.DeviceCapability.SupportedDadCapabilities.SlitRange;
            IsVisLampSupported = Configuration.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported;
            IsSpectraAcquisitionSupported = Configuration.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported;
        }

        /// <summary>
        /// Base handling runs first, then the capabilities are re-read. Valid flags are not touched
        /// here, so a capability change appears as a mismatch in OnIsConsistentWithConfig until
        /// OnAdaptToConfig runs.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// Changing the channel count recomputes both analog output flags: 0 channels specifies
        /// neither output, 1 only the first, 2 or more both.
        /// </summary>
        private int NumberOfAnalogOutputChannels
        {
            get { return m_numberOfAnalogOutputChannels; }
            set
            {
                if (m_numberOfAnalogOutputChannels != value)
                {
                    m_numberOfAnalogOutputChannels = value;
                    OnPropertyChanged("NumberOfAnalogOutputChannels");
                    UpdateAnalogOutput1Specified();
                    UpdateAnalogOutput2Specified();
                }
            }
        }

        /// <summary>
        /// A change recomputes SlitwidthSpecified, which is false only for NoSlit.
        /// </summary>
        private SlitRangeEnum SlitRange
        {
            get { return m_slitRange; }
            set
            {
                if (m_slitRange != value)
                {
                    m_slitRange = value;
                    OnPropertyChanged("SlitRange");
                    UpdateSlitwidthSpecified();
                }
            }
        }

        /// <summary>
        /// A change recomputes VISLampRequiredSpecified, which mirrors this value.
        /// </summary>
        private bool IsVisLampSupported
        {
            get { return m_isVisLampSupported; }
            set
            {
                if (m_isVisLampSupported != value)
                {
                    m_isVisLampSupported = value;
                    OnPropertyChanged("IsVisLampSupported");
                    UpdateVISLampRequiredSpecified();
                }
            }
        }

        /// <summary>
        /// A change recomputes SpectraAcquisitionSpecified, which mirrors this value.
        /// </summary>
        private bool IsSpectraAcquisitionSupported
        {
            get { return m_isSpectraAcquisitionSupported; }
            set
            {
                if (m_isSpectraAcquisitionSupported != value)
                {
                    m_isSpectraAcquisitionSupported = value;
                    OnPropertyChanged("IsSpectraAcquisitionSupported");
                    UpdateSpectraAcquisitionSpecified();
                }
            }
        }
        /// <summary>
        /// The setter compares by exact double equality and raises a notification only on a
        /// difference; no range check is done here.
        /// </summary>
        public double Delay
        {
            get
            {
                return m_delay;
            }
            set
            {
                if (m_delay != value)
                {
                    m_delay = value;
                    OnPropertyChanged("Delay");
                }
            }
        }

        /// <summary>
        /// Returns the readonly nested part; its contents change through CopyFrom or
        /// deserialization, while the object itself stays the same.
        /// </summary>
        public AnalogOutputType AnalogOutput1
        {
            get { return m_analogOutput1; }
        }
        IAnalogOutput IDadMethod.AnalogOutput1
        {
            get { return AnalogOutput1; }
        }

        /// <summary>
        /// True once at least one analog output channel exists.
        /// </summary>
        private void UpdateAnalogOutput1Specified()
        {
            AnalogOutput1Specified = NumberOfAnalogOutputChannels > 0;
        }

        /// <summary>
        /// The private setter means the value comes only from the channel count via
        /// UpdateAnalogOutput1Specified.
        /// </summary>
        public bool AnalogOutput1Specified
        {
            get { return m_analogOutput1Specified; }
            private set
            {
                if (m_analogOutput1Specified != value)
                {
                    m_analogOutput1Specified = value;
                    OnPropertyChanged("AnalogOutput1Specified");
                }
            }
        }
        public AnalogOutputType AnalogOutput2
        {
            get { return m_analogOutput2; }
        }
        IAnalogOutput IDadMethod.AnalogOutput2
        {
            get { return AnalogOutput2; }
        }

        /// <summary>
        /// Needs two or more channels; for example, a count of 1 leaves this false while
        /// AnalogOutput1Specified is true.
        /// </summary>
        private void UpdateAnalogOutput2Specified()
        {
            AnalogOutput2Specified = NumberOfAnalogOutputChannels > 1;
        }

        public bool AnalogOutput2Specified
        {
            get { return m_analogOutput2Specified; }
            private set
            {
                if (m_analogOutput2Specified != value)
                {
                    m_analogOutput2Specified = value;
                    OnPropertyChanged("AnalogOutput2Specified");
                }
            }
        }
               
        public DadMethodSignals Signals
        {
            get { return m_signals; }
        }
        IDadMethodSignals IDadMethod.Signals
        {
            get { return Signals; }
        }

        /// <summary>
        /// Stores an integer code from GetPeakwidthValueStringList, from -3 to 7 depending on
        /// range; no range check is done here.
        /// </summary>
        public int Peakwidth
        {
            get { return m_peakwidth; }
            set
            {
                if (m_peakwidth != value)
                {
                    m_peakwidth = value;
                    OnPropertyChanged("Peakwidth");
                }
            }
        }

        /// <summary>
        /// Stores an integer code from GetSlitEnumStringList, 0 to 4. It is serialized together
        /// with SlitwidthSpecified and restored by OnAdaptToConfig from FullDefault.
        /// </summary>
        public int Slitwidth
        {
            get
            {
                return m_slitwidth;
            }
            set
            {
                if (m_slitwidth != value)
                {
                    m_slitwidth = value;
                    OnPropertyChanged("Slitwidth");
                }
            }
        }

        /// <summary>
        /// Every slit range except NoSlit specifies a slit width.
        /// </summary>
        private void UpdateSlitwidthSpecified()
        {
            SlitwidthSpecified = SlitRange != SlitRangeEnum.NoSlit;
        }

        public bool SlitwidthSpecified
        {
            get { return m_slitwidthSpecified; }
            private set
            {
                if (m_slitwidthSpecified != value)
                {
                    m_slitwidthSpecified = value;
                    OnPropertyChanged("SlitwidthSpecified");
                }
            }
        }

        /// <summary>
        /// Unlike VISLampRequired, it has no Specified or Valid flag and is read and written in
        /// every serialization.
        /// </summary>
        public bool UVLampRequired
        {
            get
            {
                return m_uvLampRequired;
            }
            set
            {
                if (m_uvLampRequired != value)
                {
                    m_uvLampRequired = value;
                    OnPropertyChanged("UVLampRequired");
                }
            }
        }
        /// <summary>
        /// Relevant only when VISLampRequiredSpecified is true; OnAdaptToConfig sets it to false
        /// when the lamp becomes newly specified.
        /// </summary>
        public bool VISLampRequired
        {
            get
            {
                return m_visLampRequired;
            }
            set
            {
                if (m_visLampRequired != value)
                {
                    m_visLampRequired = value;
                    OnPropertyChanged("VISLampRequired");
                }
            }
        }

        /// <summary>
        /// Mirrors the VIS lamp capability directly.
        /// </summary>
        private void UpdateVISLampRequiredSpecified()
        {
            VISLampRequiredSpecified = IsVisLampSupported;
        }

        public bool VISLampRequiredSpecified
        {
            get { return m_visLampRequiredSpecified; }
            private set
            {
                if (m_visLampRequiredSpecified != value)
                {
                    m_visLampRequiredSpecified = value;
                    OnPropertyChanged("VISLampRequiredSpecified");
                }
            }
        }
      
        /// <summary>
        /// A non-optional nested part, always serialized without a Specified guard.
        /// </summary>
        public PrepareModeType PrepareMode
        {
            get { return m_prepareMode; }
        }
        IPrepareMode IDadMethod.PrepareMode
        {
            get { return PrepareMode; }
        }

       /// <summary>
       /// A non-optional nested part, always serialized without a Specified guard.
       /// </summary>
       public PrepareAutomationType PrepareAutomation
        {
            get { return m_prepareAutomation; }
        }
        IPrepareAutomation IDadMethod.PrepareAutomation
        {
            get { return PrepareAutomation; }
        }

        /// <summary>
        /// An optional nested part; whether it is read and written depends on
        /// SpectraAcquisitionSpecified and m_spectraAcquisitionValid.
        /// </summary>
        public SpectraAcqType SpectraAcquisition
        {
            get { return m_spectraAcquisition; }
        }
        ISpectraAcq IDadMethod.SpectraAcquisition
        {
            get { return SpectraAcquisition; }
        }

        /// <summary>
        /// Mirrors the spectra acquisition capability directly.
        /// </summary>
        private void UpdateSpectraAcquisitionSpecified()
        {
            SpectraAcquisitionSpecified = IsSpectraAcquisitionSupported;
        }

        public bool SpectraAcquisitionSpecified
        {
            get { return m_spectraAcquisitionSpecified; }
            private set
            {
                if (m_spectraAcquisitionSpecified != value)
                {
                    m_spectraAcquisitionSpecified = value;
                    OnPropertyChanged("SpectraAcquisitionSpecified");
                }
            }
        }

       
        /// <summary>
        /// The private setter means that within this class only OnCopyFrom assigns it, carrying
        /// over whatever the source instance held.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Delay_Unit
        {
            get { return m_delayUnit; }
            private set
            {
                if (m_delayUnit != value)
                {
                    m_delayUnit = value;
                    OnPropertyChanged("Delay_Unit");
                }
            }
        }

        
        /// <summary>
        /// Like Delay_Unit, assigned only by OnCopyFrom within this class.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Delay_FormatString
        {
            get { return m_delayFormatString; }
            private set
            {
                if (m_delayFormatString != value)
                {
                    m_delayFormatString = value;
                    OnPropertyChanged("Delay_FormatString");
                }
            }
        }
       
        /// <summary>
        /// Like Delay_Unit, assigned only by OnCopyFrom within this class.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Delay_InputMask
        {
            get { return m_delayInputMask; }
            private set
            {
                if (m_delayInputMask != value)
                {
                    m_delayInputMask = value;
                    OnPropertyChanged("Delay_InputMask");
                }
            }
        }

        /// <summary>
        /// Compares nested parts by reference with the three optional parts. Each is left out of
        /// the base check when the device does not support it or the method does not hold it. Those
        /// cases are reported instead by the missing and unnecessary checks in
        /// OnIsConsistentWithConfig. Other parts defer to the base.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (nestedObject == this.SpectraAcquisition)
            {
                return !this.SpectraAcquisitionSpecified || !this.m_spectraAcquisitionValid;
            }
            else if (nestedObject == this.AnalogOutput1)
            {
                return !this.AnalogOutput1Specified || !this.m_analogOutput1Valid;
            }
            else if (nestedObject == this.AnalogOutput2)
            {
                return !this.AnalogOutput2Specified || !this.m_analogOutput2Valid;
            }
            else
            {
                return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
            }
        }

        /// <summary>
        /// The base result is computed first and then passed by ref into each check so it can be
        /// raised. Each optional part gets a missing check and an unnecessary check, both given its
        /// Specified and Valid flags.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);
            // Missing cases are always marked automatically resolvable, matching OnAdaptToConfig,
            // which fills a newly specified part from FullDefault.
            CheckIfMissing("SpectraAcquisition", DadMethodResources.String_Spectra,
                this.SpectraAcquisitionSpecified, this.m_spectraAcquisitionValid,
                inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            // For spectra acquisition the unnecessary case is automatic only when the mode is
            // None; any other mode recommends manual resolution.
            bool spectraAcqModeNoneSelected = this.SpectraAcquisition.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_None;
            CheckIfUnnecessary("SpectraAcquisition", DadMethodResources.String_Spectra,
                this.SpectraAcquisitionSpecified, this.m_spectraAcquisitionValid,
                inconsistencies, ref result, spectraAcqModeNoneSelected ? ResolutionEnum.AutomaticallyResolvable : ResolutionEnum.ManualResolutionRecommended);
            CheckIfMissing("AnalogOutput1", DadMethodResources.String_AnalogOutput1,
                this.AnalogOutput1Specified, this.m_analogOutput1Valid,
                inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            // Unnecessary analog outputs and slit width recommend manual resolution, while
            // OnAdaptToConfig only clears their Valid flag.
            CheckIfUnnecessary("AnalogOutput1", DadMethodResources.String_AnalogOutput1,
                this.AnalogOutput1Specified, this.m_analogOutput1Valid,
                inconsistencies, ref result, ResolutionEnum.ManualResolutionRecommended);
            CheckIfMissing("AnalogOutput2", DadMethodResources.String_AnalogOutput2,
                this.AnalogOutput2Specified, this.m_analogOutput2Valid,
                inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("AnalogOutput2", DadMethodResources.String_AnalogOutput2,
                this.AnalogOutput2Specified, this.m_analogOutput2Valid,
                inconsistencies, ref result, ResolutionEnum.ManualResolutionRecommended);
            CheckIfMissing("Slitwidth", DadMethodResources.Property_Slitwidth,
                this.SlitwidthSpecified, this.m_slitwidthValid,
                inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("Slitwidth", DadMethodResources.Property_Slitwidth,
                this.SlitwidthSpecified, this.m_slitwidthValid,
                inconsistencies, ref result, ResolutionEnum.ManualResolutionRecommended);
            CheckIfMissing("VISLampRequired", DadMethodResources.Property_VISLampRequired,
                this.VISLampRequiredSpecified, this.m_vislampRequiredValid,
                inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            // For the VIS lamp, the unnecessary case is manual when the lamp is marked required,
            // and automatic when it is false.
            CheckIfUnnecessary("VISLampRequired", DadMethodResources.Property_VISLampRequired,
                this.VISLampRequiredSpecified, this.m_vislampRequiredValid,
                inconsistencies, ref result, this.VISLampRequired ? ResolutionEnum.ManualResolutionRecommended : ResolutionEnum.AutomaticallyResolvable);
            return result;
        }

        /// <summary>
        /// Runs after the base adapt. For each optional part, a part that is specified but not held
        /// is filled and marked valid. A part that is held but no longer specified only has its
        /// Valid flag cleared, keeping its old values in the object. Parts whose two flags already
        /// agree are left untouched.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            if (this.SpectraAcquisitionSpecified && !this.m_spectraAcquisitionValid)
            {
                // Copies the full default and then forces the mode to None, so spectra acquisition
                // added here starts with mode None whatever the full default holds.
                this.SpectraAcquisition.CopyFrom(this.FullDefault.SpectraAcquisition);
                this.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_None;
                this.m_spectraAcquisitionValid = true;
            }
            else if (!this.SpectraAcquisitionSpecified && this.m_spectraAcquisitionValid)
            {
                this.m_spectraAcquisitionValid = false;
            }
            if (this.AnalogOutput1Specified && !this.m_analogOutput1Valid)
            {
                this.AnalogOutput1.CopyFrom(this.FullDefault.AnalogOutput1);
                this.m_analogOutput1Valid = true;
            }
            else if (!this.AnalogOutput1Specified && this.m_analogOutput1Valid)
            {
                this.m_analogOutput1Valid = false;
            }
            if (this.AnalogOutput2Specified && !this.m_analogOutput2Valid)
            {
                this.AnalogOutput2.CopyFrom(this.FullDefault.AnalogOutput2);
                this.m_analogOutput2Valid = true;
            }
            else if (!this.AnalogOutput2Specified && this.m_analogOutput2Valid)
            {
                this.m_analogOutput2Valid = false;
            }
            if (this.VISLampRequiredSpecified && !this.m_vislampRequiredValid)
            {
                // The VIS lamp starts as not required rather than taking the FullDefault value.
                this.VISLampRequired = false;
                this.m_vislampRequiredValid = true;
            }
            else if (!this.VISLampRequiredSpecified && this.m_vislampRequiredValid)
            {
                this.m_vislampRequiredValid = false;
            }
            if (this.SlitwidthSpecified && !this.m_slitwidthValid)
            {
                // The slit width takes the FullDefault value, one of the codes from
                // GetSlitEnumStringList.
                this.Slitwidth = this.FullDefault.Slitwidth;
                this.m_slitwidthValid = true;
            }
            else if (!this.SlitwidthSpecified && this.m_slitwidthValid)
            {
                this.m_slitwidthValid = false;
            }
        }

        /// <summary>
        /// Adds errors only under the full-spectra-only customization. A current spectra mode other
        /// than All or None adds one error. So does each ChangeThreshold or
        /// ChangePeakDetectorPeakwidth timetable entry, and each ChangeSpectraAcqMode entry whose
        /// mode is not All or None.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithApplicationCustomization(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithApplicationCustomization(inconsistencies);
            if (ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
            {
                if ((this.SpectraAcquisition.SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_All) &&
                    (this.SpectraAcquisition.SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None))
                {
                    string message = string.Format(DadMethodResources.Validation_ErrorEntryApplicationCustomization_SpectraAcqMode, GetResourceStringForSpectraAcqModeEnum(this.SpectraAcquisition.SpectraAcqMode), DadMethodResources.Property_SpectraAcquisition_SpectraAcqMode);
                    inconsistencies.Add(new BOValidationError("SpectraAcqMode", "Property_SpectraAcquisition_SpectraAcqMode", null, message, this.SpectraAcquisition, this.Root));
                    // Raises the result to ManualResolutionRequired only when it is lower, so a
                    // higher value from the base is kept; this relies on the ordering of
                    // ResolutionEnum values.
                    if (result < ResolutionEnum.ManualResolutionRequired)
                    {
                        result = ResolutionEnum.ManualResolutionRequired;
                    }
                }

                // Each entry is checked against all three types independently and may add its own
                // error.
                foreach (TimeTableEntryBaseType timeTableEntry in this.Timetable.TimetableEntry)
                {
                    if (timeTableEntry is ChangeThreshold)
                    {
                        string message = string.Format(DadMethodResources.Validation_ErrorTimeTableEntryIsNotValidForApplicationCustomization, DadMethodResources.TT_ChangeThreshold);
                        inconsistencies.Add(new BOValidationError("TimeTableEntry", "Property_TimeTable_TimeTableEntry", null, message, timeTableEntry, this.Root));
                        if (result < ResolutionEnum.ManualResolutionRequired)
                        {
                            result = ResolutionEnum.ManualResolutionRequired;
                        }
                    }

                    // ChangeSpectraAcqMode entries set to All or None pass without an error.
                    if (timeTableEntry is ChangeSpectraAcqMode)
                    {
                        ChangeSpectraAcqMode changeSpectraAcqMode = timeTableEntry as ChangeSpectraAcqMode;
                        if ((changeSpectraAcqMode.SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_All) &&
                            (changeSpectraAcqMode.SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None))
                        {
                            // The entry text is TT_ChangeSpectraAcqMode formatted with the mode
                            // name, then placed into the generic timetable message.
                            string resString = string.Format(DadMethodResources.TT_ChangeSpectraAcqMode, GetResourceStringForSpectraAcqModeEnum(changeSpectraAcqMode.SpectraAcqMode));
                            string message = string.Format(DadMethodResources.Validation_ErrorTimeTableEntryIsNotValidForApplicationCustomization, resString);
                            inconsistencies.Add(new BOValidationError("SpectraAcqMode", "Property_TimeTable_TimeTableEntry_SpectraAcqMode", null, message, timeTableEntry, this.Root));
                            if (result < ResolutionEnum.ManualResolutionRequired)
                            {
                                result = ResolutionEnum.ManualResolutionRequired;
                            }
                        }
                    }

                    if (timeTableEntry is ChangePeakDetectorPeakwidth)
                    {
                        string message = string.Format(DadMethodResources.Validation_ErrorTimeTableEntryIsNotValidForApplicationCustomization, DadMethodResources.TT_ChangePeakDetectorPeakwidth);
                        inconsistencies.Add(new BOValidationError("TimeTableEntry", "Property_TimeTable_TimeTableEntry", null, message, timeTableEntry, this.Root));
                        if (result < ResolutionEnum.ManualResolutionRequired)
                        {
                            result = ResolutionEnum.ManualResolutionRequired;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the corrections that OnIsConsistentWithApplicationCustomization reports. A
        /// disallowed current spectra mode falls back to the mode of Default, not FullDefault, and
        /// disallowed timetable entries are removed.
        /// </summary>
        protected override void OnAdaptToApplicationCustomization()
        {
            base.OnAdaptToApplicationCustomization();
            if (ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
            {
                if ((this.SpectraAcquisition.SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_All) &&
                    (this.SpectraAcquisition.SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None))
                {
                    this.SpectraAcquisition.SpectraAcqMode = this.Default.SpectraAcquisition.SpectraAcqMode;
                }

                // Iterates over a copy so entries can be removed from the live collection during
                // the loop.
                List<TimeTableEntryBaseType> timetableEntries = new List<TimeTableEntryBaseType>(this.Timetable.TimetableEntry);
                // Timetable entries are removed only when the method holds no infrastructure data;
                // the spectra mode above is changed in both cases.
                if (!this.ContainsInfrastructureData)
                {
                    foreach (TimeTableEntryBaseType timeTableEntry in timetableEntries)
                    {
                        if (timeTableEntry is ChangeThreshold)
                        {
                            this.Timetable.TimetableEntry.Remove(timeTableEntry);
                        }

                        if (timeTableEntry is ChangeSpectraAcqMode)
                        {
                            ChangeSpectraAcqMode changeSpectraAcqMode = timeTableEntry as ChangeSpectraAcqMode;
                            if ((changeSpectraAcqMode.SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_All) &&
                                (changeSpectraAcqMode.SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None))
                            {
                                this.Timetable.TimetableEntry.Remove(timeTableEntry);
                            }
                        }

                        if (timeTableEntry is ChangePeakDetectorPeakwidth)
                        {
                            this.Timetable.TimetableEntry.Remove(timeTableEntry);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnCopyToSerializer and OnCopyFromSerializer cast the serializer object to this type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Ser.DadMethod();
        }

        /// <summary>
        /// Copies values and Valid flags from another DadMethod. Specified flags are not copied,
        /// since they follow this instance's own configuration. Nested parts are copied into the
        /// existing objects, and a src of another type throws InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
	          base.OnCopyFrom(src);
            DadMethod srcObj = (DadMethod)src;
            this.Delay = srcObj.Delay;
            this.AnalogOutput1.CopyFrom(srcObj.AnalogOutput1);
            // Valid flags are copied straight from the source's private fields, so a copy keeps
            // the source's held-or-not state even if this configuration differs.
            this.m_analogOutput1Valid = srcObj.m_analogOutput1Valid;
            this.AnalogOutput2.CopyFrom(srcObj.AnalogOutput2);
            this.m_analogOutput2Valid = srcObj.m_analogOutput2Valid;
            this.Signals.CopyFrom(srcObj.Signals);
            this.Peakwidth = srcObj.Peakwidth;
            this.Slitwidth = srcObj.Slitwidth;
            this.m_slitwidthValid = srcObj.m_slitwidthValid;
            this.UVLampRequired = srcObj.UVLampRequired;
            this.VISLampRequired = srcObj.VISLampRequired;
            this.m_vislampRequiredValid = srcObj.m_vislampRequiredValid;
            this.PrepareMode.CopyFrom(srcObj.PrepareMode);
            this.PrepareAutomation.CopyFrom(srcObj.PrepareAutomation);
            this.SpectraAcquisition.CopyFrom(srcObj.SpectraAcquisition);
            this.m_spectraAcquisitionValid = srcObj.m_spectraAcquisitionValid;
            this.Delay_Unit = srcObj.Delay_Unit;
            this.Delay_FormatString = srcObj.Delay_FormatString;
            this.Delay_InputMask = srcObj.Delay_InputMask;
        }

        /// <summary>
        /// Valid flags are taken from the serialized data first. A nested part counts as held when
        /// its object is present, and the slit width and VIS lamp when their Specified members are
        /// set.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.DadMethod serobj = (Ser.DadMethod) serObj;
            this.Delay = FromSerDouble(serobj.Delay);
            this.Peakwidth = FromSerInt(serobj.Peakwidth);
            this.UVLampRequired = FromSerBool(serobj.UVLampRequired);
            this.m_vislampRequiredValid = serobj.VISLampRequiredSpecified;
            this.m_slitwidthValid = serobj.SlitwidthSpecified;
            this.m_analogOutput1Valid = (null != serobj.AnalogOutput1);
            this.m_analogOutput2Valid = (null != serobj.AnalogOutput2);
            this.m_spectraAcquisitionValid = (null != serobj.SpectraAcquisition);
            // With infrastructure data, only the parts the current device supports are read;
            // unsupported parts keep their current values.
            if (ContainsInfrastructureData)
            {
                if (AnalogOutput1Specified)
                {
                    this.AnalogOutput1.FromSerObject(serobj.AnalogOutput1);
                }

                if (AnalogOutput2Specified)
                {
                    this.AnalogOutput2.FromSerObject(serobj.AnalogOutput2);
                }

                if (this.SpectraAcquisitionSpecified)
                {
                    this.SpectraAcquisition.FromSerObject(serobj.SpectraAcquisition);
                }

                if (this.VISLampRequiredSpecified)
                {
                    this.VISLampRequired = FromSerBool(serobj.VISLampRequired, serobj.VISLampRequiredSpecified);
                }

                if (this.SlitwidthSpecified)
                {
                    this.Slitwidth = FromSerInt(serobj.Slitwidth, serobj.SlitwidthSpecified);
                }
            }
            else
            {
                // Otherwise every optional part is read, with its FullDefault counterpart and its
                // Valid flag passed along for when the data lacks it.
                this.AnalogOutput1.FromSerObject(serobj.AnalogOutput1, this.FullDefault.AnalogOutput1, this.m_analogOutput1Valid);
                this.AnalogOutput2.FromSerObject(serobj.AnalogOutput2, this.FullDefault.AnalogOutput2, this.m_analogOutput2Valid);
                this.SpectraAcquisition.FromSerObject(serobj.SpectraAcquisition, this.FullDefault.SpectraAcquisition, this.m_spectraAcquisitionValid);
                this.VISLampRequired = FromSerBool(serobj.VISLampRequired, serobj.VISLampRequiredSpecified, this.FullDefault.VISLampRequired, this.m_vislampRequiredValid);
                this.Slitwidth = FromSerInt(serobj.Slitwidth, serobj.SlitwidthSpecified, this.FullDefault.Slitwidth, this.m_slitwidthValid);
            }
            // Signals, prepare mode and prepare automation are not optional and are read in every
            // case.
            this.Signals.FromSerObject(serobj.Signals);
            this.PrepareMode.FromSerObject(serobj.PrepareMode);
            this.PrepareAutomation.FromSerObject(serobj.PrepareAutomation);
        }

        /// <summary>
        /// Optional parts are passed the Specified flags derived from device capabilities, not the
        /// Valid flags, so what is written follows the current configuration.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.DadMethod obj = (Ser.DadMethod)serObj;
            obj.Delay = Delay;
            obj.Peakwidth = Peakwidth;
            obj.Slitwidth = Slitwidth;
            obj.SlitwidthSpecified = SlitwidthSpecified;
            obj.UVLampRequired = UVLampRequired;
            obj.VISLampRequired = VISLampRequired;
            obj.VISLampRequiredSpecified = VISLampRequiredSpecified;
            obj.AnalogOutput1 = AnalogOutput1.ToSerObject<LCSer.AnalogOutputType>(AnalogOutput1Specified);
            obj.AnalogOutput2 = AnalogOutput2.ToSerObject<LCSer.AnalogOutputType>(AnalogOutput2Specified);
            obj.SpectraAcquisition = SpectraAcquisition.ToSerObject<Ser.SpectraAcqType>(SpectraAcquisitionSpecified);
            obj.Signals = Signals.ToSerObject<Ser.DadMethodSignals>();
            obj.PrepareMode = PrepareMode.ToSerObject<Ser.PrepareModeType>();
            obj.PrepareAutomation = PrepareAutomation.ToSerObject<LCSer.PrepareAutomationType>();
            // Always marked unspecified; this class has no corresponding property.
            obj.Is3DUVEnabledSpecified = false;
        }

        /// <summary>
        /// The cast requires root to be a DadMethod.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new DadTimetable((DadMethod)root, type);
        }

        /// <summary>
        /// The casts require root to be a DadMethod and every limit timetable to be a DadTimetable,
        /// otherwise InvalidCastException is thrown.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new DadTimetable((DadMethod)root, (DadTimetable)lower, (DadTimetable)upper, (DadTimetable)fullDefault, (DadTimetable)defaultData);
        }

        /// <summary>
        /// Typed view of the base configuration; UpdateConfigBackingFields and the consistency
        /// logic read capabilities through it.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public DadConfig Configuration
        {
            get { return (DadConfig)base.Configuration; }
        }

        /// <summary>
        /// This and the three following accessors cast the base limit and default instances; each
        /// cast throws if the base holds another method type.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public DadMethod LowerLimit
        {
            get { return (DadMethod)base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public DadMethod UpperLimit
        {
            get { return (DadMethod)base.UpperLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public DadMethod FullDefault
        {
            get { return (DadMethod)base.FullDefault; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public DadMethod Default
        {
            get { return (DadMethod)base.Default; }
        }

        /// <summary>
        /// Creates DadMethod instances for the base configuration: one overload builds plain data,
        /// the other a limit-bound method from lower, upper, full default and default instances.
        /// </summary>
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                   : base(boAccess, config)
            {
            }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new DadMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                // Each argument must be a DadMethod; the constructor then dereferences all four,
                // so none may be null.
                return new DadMethod(this, (DadMethod)lower, (DadMethod)upper, (DadMethod)fullDefault, (DadMethod)defaultData);
            }
        }
    }
}
