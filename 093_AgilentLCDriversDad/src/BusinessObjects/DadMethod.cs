/*
 * Holds the settings of a DAD instrument method and keeps them in step with the device
 * configuration and the application customization. Static helpers build text/value choice lists
 * filtered by configuration capabilities. Each instance caches four capability values from its
 * configuration, and their setters recompute the Specified flags, which say what the configuration
 * supports. Separate valid flags record whether the method actually holds data for each optional
 * part. The consistency checks compare both flags, the adapt methods reconcile them from
 * FullDefault, and the serializer copy methods read and write them, while the nested configuration
 * class calls both constructors.
 */
using System.Collections.Generic;
using System;
using Agilent.LCDrivers.LCBaseBO;
using DadMethodSerializer = Agilent.LCDrivers.Dad.Serializer.DadMethod;
using DadMethodResources = Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadMethodResources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// This class represents a method of an instrument of typ DAD.
    /// </summary>
    public sealed class DadMethod: LCMethodBaseType, IDadMethod
    {
        /// <summary>
        /// Maps each spectra acquisition mode to its localized display text, which the application
        /// customization check inserts into its error messages. Any value outside the eight listed
        /// cases, such as an integer cast to the enum, ends in a plain Exception rather than a
        /// fallback text.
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
                    throw new Exception("Invalid spectra acq mode enum");
            }
        }

        /// <summary>
        /// Builds the mode choices for a selection control. None always comes first and All always
        /// last. When onlyFullSpectra is true, the five partial modes between them are left out, so
        /// the list holds exactly two entries, the same two modes the application customization
        /// checks below accept.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetSpectraAcqModeEnumStringList(bool onlyFullSpectra)
        {
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list =
                new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_None,
                SpectraAcqModeEnum.SpecAcq_None));
            // With false, the list grows to seven entries in the order None, Apex, ApexBaseline,
            // ApexSlopes, ApexSlopesBaseline, AllInPeak, Every_2ndSpectrum, All.
            if (onlyFullSpectra == false)
            {
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Apex,
                    SpectraAcqModeEnum.SpecAcq_Apex));
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexBaseline,
                    SpectraAcqModeEnum.SpecAcq_ApexBaseline));
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopes,
                    SpectraAcqModeEnum.SpecAcq_ApexSlopes));
                list.Add(new
                    Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopesBaseline,
                    SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline));
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_AllInPeak,
                    SpectraAcqModeEnum.SpecAcq_AllInPeak));
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Every_2ndSpectrum,
                    SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum));
            }
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_All,
                SpectraAcqModeEnum.SpecAcq_All));
            return list;
        }

        /// <summary>
        /// Adds one peak width choice whose display text has every '.' replaced by the first
        /// character of the current culture's decimal separator, while the stored integer value
        /// stays unchanged. For example, a text "1.0" becomes "1,0" when the current culture uses a
        /// comma. Every dot in the text is replaced, not only one inside a number.
        /// </summary>
        private static void AddPeakWidthEntry(
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list,
            string resourceText, int fwValue)
        {
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                    resourceText.Replace('.',
                                    System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]),
                                    fwValue));
        }

        /// <summary>
        /// Returns the peak width choices allowed by the configured range; each wider range
        /// prepends entries with lower integer values. Item0_to_7 gives 0..7 (8 entries),
        /// Item1_to_7 adds -1 (9), Item2_to_7 adds -2 (10), and Item3_to_7 adds -3 (11). Values
        /// 1..7 share the same texts in all ranges. Any other range value throws a plain Exception,
        /// and the configuration with its capability chain must be non-null.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPeakwidthValueStringList(DadConfig configuration)
        {
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list =
                new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
            switch (configuration.DeviceCapability.SupportedDadCapabilities.PeakwidthRange)
            {
                case PeakwidthRangeEnum.Item0_to_7:
                    // In this narrowest range, value 0 uses the a variant of its text, whereas all
                    // wider ranges use the b variant for the same value.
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
                    // Value -1 uses the a variant of its text here, while the two wider ranges use
                    // the b variant for it.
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
                    // Value -2 uses the a variant of its text here, while Item3_to_7 uses the b
                    // variant for it.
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
                    throw new Exception();
            }
            return list;
        }

        /// <summary>
        /// Returns signal identifiers for a detector with the given signal count: 5 gives SigA
        /// through SigE, and 8 gives SigA through SigH. Any other count, including 0 or 6, matches
        /// no case, so the method returns an empty list rather than throwing.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetSignalTypeEnumStringList(int numSignals)
        {
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list = 
                new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

            switch (numSignals)
            {
                case 5:
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigA,
                        SignalIDEnum.SigA));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigB,
                        SignalIDEnum.SigB));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigC,
                        SignalIDEnum.SigC));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigD,
                        SignalIDEnum.SigD));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigE,
                        SignalIDEnum.SigE));
                    break;
                case 8:
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigA,
                        SignalIDEnum.SigA));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigB,
                        SignalIDEnum.SigB));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigC,
                        SignalIDEnum.SigC));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigD,
                        SignalIDEnum.SigD));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigE,
                        SignalIDEnum.SigE));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigF,
                        SignalIDEnum.SigF));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigG,
                        SignalIDEnum.SigG));
                    list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                        DadMethodResources.Enum_SignalIDEnum_SigH,
                        SignalIDEnum.SigH));
                    break;
            }
            return list;
        }

        /// <summary>
        /// Slit choices use integer values 0 to 3 for the first four texts. Value 4 is appended
        /// only when the configured slit range is Item1mmTo16mm, so every other range, including
        /// NoSlit, still yields the four basic entries.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetSlitEnumStringList(
            DadConfig config)
        {
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list =
                new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.String_Slit1,
                0));
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.String_Slit2,
                1));
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.String_Slit4,
                2));
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.String_Slit8,
                3));
            if (SlitRangeEnum.Item1mmTo16mm == config.DeviceCapability.SupportedDadCapabilities.SlitRange)
            {
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.String_Slit16,
                    4));
            }

            return list;
        }

        /// <summary>
        /// Builds attenuation choices for analog output 1 by asking the configuration's service for
        /// a method and reading the attenuation bounds from that method's lower and upper limit
        /// objects. Every integer from min to max inclusive becomes one entry, so min 0 and max 3
        /// give four entries 0,1,2,3. If min exceeds max, the list is empty. The casts throw when
        /// the service is not an IMethodBOService or the limits are not IDadMethod.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetAttenuation1EnumStringList(
            IDadConfiguration config)
        {
            // A fresh method is created on each call only to reach its limits; nothing else of it
            // is used here.
            IMethod method = ((IMethodBOService)config.Service).Create(config).Method;
            int min = ((IDadMethod)method.LowerLimit).AnalogOutput1.AnalogAtt;
            int max = ((IDadMethod)method.UpperLimit).AnalogOutput1.AnalogAtt;
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list =
                new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
            for (int attIndex = min; attIndex <= max; attIndex++)
            {
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResourceMapper.GetAnalogAttenuationString(attIndex),
                    attIndex));
            }
            return list;
        }

        /// <summary>
        /// Same as the output 1 list, but it reads the AnalogOutput2 bounds, so the two outputs
        /// expose different ranges when their limits differ.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetAttenuation2EnumStringList(
            IDadConfiguration config)
        {
            IMethod method = ((IMethodBOService)config.Service).Create(config).Method;
            int min = ((IDadMethod)method.LowerLimit).AnalogOutput2.AnalogAtt;
            int max = ((IDadMethod)method.UpperLimit).AnalogOutput2.AnalogAtt;
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list =
                new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
            for (int attIndex = min; attIndex <= max; attIndex++)
            {
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResourceMapper.GetAnalogAttenuationString(attIndex),
                    attIndex));
            }
            return list;
        }

        /// <summary>
        /// Lists the timetable functions offered for this configuration, each tying an entry type
        /// to its display text. ChangeBalance and ChangeSignal are always present. The
        /// spectra-related functions depend on the device capability and on the
        /// OnlyFullSpectraSupported setting, and ChangeExternalContacts depends on the board being
        /// installed. This mirrors OnIsConsistentWithApplicationCustomization, which rejects the
        /// same two entry types under the full-spectra-only setting.
        /// </summary>
        public static List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping> GetFunctionEnumStringList(
            DadConfig configuration)
        {
            List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping> list =
                new List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping>();
            list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(
                typeof(ChangeBalance),
                DadMethodResources.TT_ChangeBalance));
            list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(
                typeof(ChangeSignal),
                DadMethodResources.TT_ChangeSignal));
            if (configuration.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
            {
                // Threshold and peak detector peak width entries are hidden when only full spectra
                // are allowed. ChangeSpectraAcqMode stays available because its None and All modes
                // remain acceptable.
                if (!Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
                {
                    list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(
                        typeof(ChangeThreshold),
                        DadMethodResources.TT_ChangeThreshold));
                    list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(
                        typeof(ChangePeakDetectorPeakwidth),
                        DadMethodResources.TT_ChangePeakDetectorPeakwidth));
                }
                list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(
                    typeof(ChangeSpectraAcqMode),
                    DadMethodResources.TT_ChangeSpectraAcqMode));
            }
            // External contacts depend on installed hardware, not on the spectra capability or the
            // application setting.
            if (configuration.IsExternalContactsBoardInstalled)
            {
                list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(
                    typeof(ChangeExternalContacts),
                    DadMethodResources.TT_ChangeExternalContacts));
            }
            return list;
        }

        /// <summary>
        /// Fixed list of four peak detector peak width choices, independent of any configuration.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPeakDetectorPeakwidthEnumStringList()
        {
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list =
                new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.String_PeakDetectorPeakwidth,
                PeakDetectorPeakwidthEnum.as_Peakwidth));
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.String_PeakDetectorPeakwidth2,
                PeakDetectorPeakwidthEnum.Item2x_Peakwidth));
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.String_PeakDetectorPeakwidth4,
                PeakDetectorPeakwidthEnum.Item4x_Peakwidth));
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.String_PeakDetectorPeakwidth8,
                PeakDetectorPeakwidthEnum.Item8x_Peakwidth));
            return list;
        }

        /// <summary>
        /// Stop time choices: the first entry's display text depends on asCE, and the second entry
        /// always maps the Set_NoText text to StopTime_Set, so the list always holds two entries.
        /// </summary>
        public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetDadStoptimeStringList(bool asCE)
        {
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list =
                new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
            if (asCE)
            {
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.Enum_StopTimeModeEnum_StopTime_AsCE,
                    StopTimeModeEnum.StopTime_AsCE));
            }
            else
            {
                list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                    DadMethodResources.Enum_StopTimeModeEnum_StopTime_AsPumpAsInjector,
                    StopTimeModeEnum.StopTime_AsCE));

            }
            list.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                DadMethodResources.Enum_StopTimeModeEnum_StopTime_Set_NoText,
                StopTimeModeEnum.StopTime_Set));
            return list;
        }

        /// <summary>
        /// Entry point for building DAD methods: it wraps the BO access and configuration in the
        /// nested factory class, whose CreateMethod overrides call this class's internal
        /// constructors.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Shared tail of both constructors. The configuration values are cached first, and then
        /// every Specified flag is recomputed explicitly. The cached-value setters skip their
        /// cascade when a configuration value equals the field's initial default, so without these
        /// calls a flag could be left uncomputed.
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
        /// Builds a method of the given data type with fresh nested parts, all created for the same
        /// type and owned by this instance. Each part is registered with the base class, and Init
        /// runs last, once every nested field exists.
        /// </summary>
        internal DadMethod(IMethodConfiguration configuration, MethodPart.DataType type) :
            base(configuration, type)
        {
            m_analogOutput1 = new AnalogOutputType(this, type);
            m_analogOutput2 = new AnalogOutputType(this, type);
            m_signals = new DadMethodSignals(this, type);
            m_prepareMode = new PrepareModeType(this, type);
            m_prepareAutomation = new PrepareAutomationType(this, type);
            m_spectraAcquisition = new SpectraAcqType(this, type);


            RegisterNestedObject(m_analogOutput1);
            RegisterNestedObject(m_analogOutput2);
            RegisterNestedObject(m_signals);
            RegisterNestedObject(m_prepareMode);
            RegisterNestedObject(m_prepareAutomation);
            RegisterNestedObject(m_spectraAcquisition);
            Init();
        }

        /// <summary>
        /// Builds a method linked to its lower limit, upper limit, full default and default
        /// instances. Each nested part receives the matching nested parts of those four instances,
        /// so a nested object sees the same limits as its parent. All four arguments must be
        /// non-null DadMethod instances, since their nested properties are read directly.
        /// </summary>
        internal DadMethod(
            IMethodConfiguration configuration,
            DadMethod lower,
            DadMethod upper,
            DadMethod fullDefault,
            DadMethod defaultData) :
            base(configuration,
            (LCMethodBaseType)lower, 
            (LCMethodBaseType)upper, 
            (LCMethodBaseType)fullDefault, 
            (LCMethodBaseType)defaultData)
        {
            m_analogOutput1 = new AnalogOutputType(this, lower.AnalogOutput1, upper.AnalogOutput1, fullDefault.AnalogOutput1, defaultData.AnalogOutput1);
            m_analogOutput2 = new AnalogOutputType(this, lower.AnalogOutput2, upper.AnalogOutput2, fullDefault.AnalogOutput2, defaultData.AnalogOutput2);
            m_signals = new DadMethodSignals(this, lower.Signals, upper.Signals, fullDefault.Signals, defaultData.Signals);
            m_prepareMode = new PrepareModeType(this, lower.PrepareMode, upper.PrepareMode, fullDefault.PrepareMode, defaultData.PrepareMode);
            m_prepareAutomation = new PrepareAutomationType(
                this,
                lower.PrepareAutomation,
                upper.PrepareAutomation,
                fullDefault.PrepareAutomation,
                defaultData.PrepareAutomation);
            m_spectraAcquisition = new SpectraAcqType(
                this,
                lower.SpectraAcquisition,
                upper.SpectraAcquisition,
                fullDefault.SpectraAcquisition,
                defaultData.SpectraAcquisition);

            RegisterNestedObject(m_analogOutput1);
            RegisterNestedObject(m_analogOutput2);
            RegisterNestedObject(m_signals);
            RegisterNestedObject(m_prepareMode);
            RegisterNestedObject(m_prepareAutomation);
            RegisterNestedObject(m_spectraAcquisition);
            Init();
        }

        #region helper

        /// <summary>
        /// Copies the four capability values from the current configuration into the private cached
        /// properties. Each setter raises a change notification and recomputes the dependent
        /// Specified flag only when the value actually differs.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            NumberOfAnalogOutputChannels = Configuration.DeviceCapability.SupportedDadCapabilities.NumberOfAnalogOutputChannels;
            SlitRange = Configuration.DeviceCapability.SupportedDadCapabilities.SlitRange;
            IsVisLampSupported = Configuration.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported;
            IsSpectraAcquisitionSupported = Configuration.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported;
        }

        /// <summary>
        /// After the base has handled the configuration change, the cached capabilities are
        /// refreshed, which in turn updates the Specified flags and notifies bound views.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// One channel count drives both analog output flags. A change from 2 to 1, for example,
        /// clears AnalogOutput2Specified while AnalogOutput1Specified stays true.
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
        /// Cached slit range; a change recomputes SlitwidthSpecified.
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
        /// Cached VIS lamp capability; a change recomputes VISLampRequiredSpecified.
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
        /// Cached spectra capability; a change recomputes SpectraAcquisitionSpecified.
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

        #endregion

        #region public properties

        /// <summary>
        /// Plain value with change notification. The setter compares by value, so assigning the
        /// current value raises no event.
        /// </summary>
        public double Delay
        {
            get { return m_delay; }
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
        /// Nested part that is created once in the constructor and never replaced. Callers modify
        /// it in place, and CopyFrom fills it rather than swapping the instance.
        /// </summary>
        public AnalogOutputType AnalogOutput1
        {
            get { return m_analogOutput1; }
        }

        #region IDadMethod Members

        /// <summary>
        /// Explicit interface implementation that returns the same instance, so IDadMethod
        /// consumers share the object the typed property exposes.
        /// </summary>
        IAnalogOutput IDadMethod.AnalogOutput1
        {
            get { return AnalogOutput1; }
        }

        #endregion

        /// <summary>
        /// True when at least one analog output channel exists; with 0 channels, neither output is
        /// specified.
        /// </summary>
        private void UpdateAnalogOutput1Specified()
        {
            AnalogOutput1Specified = NumberOfAnalogOutputChannels > 0;
        }

        /// <summary>
        /// Set only through the Update method. It tells whether the configuration supports output
        /// 1, whatever the method holds; m_analogOutput1Valid tracks whether data exists.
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

        #region IDadMethod Members

        IAnalogOutput IDadMethod.AnalogOutput2
        {
            get { return AnalogOutput2; }
        }

        #endregion

        /// <summary>
        /// Output 2 needs at least two channels: 1 channel gives false, while 2 or more give true.
        /// </summary>
        private void UpdateAnalogOutput2Specified()
        {
            AnalogOutput2Specified = (NumberOfAnalogOutputChannels > 1);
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

        /// <summary>
        /// Signal settings part, created and owned like the analog outputs but without a Specified
        /// or valid flag.
        /// </summary>
        public DadMethodSignals Signals
        {
            get { return m_signals; }
        }

        #region IDadMethod Members

        IDadMethodSignals IDadMethod.Signals
        {
            get { return Signals; }
        }

        #endregion

        /// <summary>
        /// Peak width integer with change notification. Its meaningful values are the ones offered
        /// by GetPeakwidthValueStringList, though the setter itself accepts any integer.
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
        /// Slit width with change notification. The setter accepts any integer, while the offered
        /// values come from GetSlitEnumStringList.
        /// </summary>
        public int Slitwidth
        {
            get { return m_slitwidth; }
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
        /// Slit width is specified for every slit range except NoSlit.
        /// </summary>
        private void UpdateSlitwidthSpecified()
        {
            SlitwidthSpecified = (SlitRange != SlitRangeEnum.NoSlit);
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
        /// UV lamp demand is stored unconditionally. Unlike the VIS lamp, it has no Specified or
        /// valid flag and is always written to and read from the serializer.
        /// </summary>
        public bool UVLampRequired
        {
            get { return m_uvLampRequired; }
            set
            {
                if (m_uvLampRequired != value)
                {
                    m_uvLampRequired = value;
                    OnPropertyChanged("UVLampRequired");
                }
            }
        }

        public bool VISLampRequired
        {
            get { return m_visLampRequired; }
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
        /// Mirrors the cached VIS lamp capability directly.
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
        /// Prepare mode part; like PrepareAutomation and Signals, it has no Specified flag and is
        /// always serialized.
        /// </summary>
        public PrepareModeType PrepareMode
        {
            get { return m_prepareMode; }
        }

        #region IDadMethod Members

        IPrepareMode IDadMethod.PrepareMode
        {
            get { return PrepareMode; }
        }

        #endregion

        public PrepareAutomationType PrepareAutomation
        {
            get { return m_prepareAutomation; }
        }

        #region IDadMethod Members

        IPrepareAutomation IDadMethod.PrepareAutomation
        {
            get { return PrepareAutomation; }
        }

        #endregion

        /// <summary>
        /// Spectra acquisition part, whose presence is governed by SpectraAcquisitionSpecified and
        /// m_spectraAcquisitionValid.
        /// </summary>
        public SpectraAcqType SpectraAcquisition
        {
            get { return m_spectraAcquisition; }
        }

        #region IDadMethod Members

        ISpectraAcq IDadMethod.SpectraAcquisition
        {
            get { return SpectraAcquisition; }
        }

        #endregion

        /// <summary>
        /// Mirrors the cached spectra capability directly.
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

        #region presentation stuff

        /// <summary>
        /// Presentation helper for Delay, excluded from limit checks and reports by its attributes.
        /// Within this class, its private setter is reached only through OnCopyFrom.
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
        /// Format text for Delay, copied the same way as Delay_Unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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
        /// Input mask for Delay, copied the same way as Delay_Unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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
        #endregion
        #endregion

        #region validation

        /// <summary>
        /// Tells the base configuration check to leave out a nested part when the configuration
        /// does not support it or the method holds no valid data for it. Parts are matched by
        /// reference, so only the exact owned instances are caught; any other part falls back to
        /// the base decision.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (object.ReferenceEquals(nestedObject, SpectraAcquisition))
            {
                // For example, spectra supported but no spectra data loaded yields true, so the
                // part is ignored.
                return !SpectraAcquisitionSpecified || !m_spectraAcquisitionValid;
            }
            if (object.ReferenceEquals(nestedObject, AnalogOutput1))
            {
                return !AnalogOutput1Specified || !m_analogOutput1Valid;
            }
            if (object.ReferenceEquals(nestedObject, AnalogOutput2))
            {
                return !AnalogOutput2Specified || !m_analogOutput2Valid;
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Adds the configuration mismatches of the optional parts to the base result. Each part is
        /// checked twice using its Specified flag (supported by the configuration) and its valid
        /// flag (data present): once as missing and once as unnecessary. The resolution is passed
        /// by ref through every check. Missing parts always pass ReDownload, while unnecessary
        /// parts pass ModifyAndReDownload or ReDownload depending on the case.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum ret = base.OnIsConsistentWithConfig(inconsistencies);

            CheckIfMissing("SpectraAcquisition", DadMethodResources.String_Spectra, SpectraAcquisitionSpecified, m_spectraAcquisitionValid, inconsistencies, ref ret, ResolutionEnum.ReDownload);
            // An unnecessary spectra part whose mode is anything other than None passes
            // ModifyAndReDownload; with mode None, it passes ReDownload.
            if (!(SpectraAcquisition.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_None))
                CheckIfUnnecessary("SpectraAcquisition", DadMethodResources.String_Spectra, SpectraAcquisitionSpecified, m_spectraAcquisitionValid, inconsistencies, ref ret, ResolutionEnum.ModifyAndReDownload);
            else
                CheckIfUnnecessary("SpectraAcquisition", DadMethodResources.String_Spectra, SpectraAcquisitionSpecified, m_spectraAcquisitionValid, inconsistencies, ref ret, ResolutionEnum.ReDownload);

            // Analog outputs and slit width pass ReDownload for a missing part and
            // ModifyAndReDownload for an unnecessary one, without looking at the stored values.
            CheckIfMissing("AnalogOutput1", DadMethodResources.String_AnalogOutput1, AnalogOutput1Specified, m_analogOutput1Valid, inconsistencies, ref ret, ResolutionEnum.ReDownload);
            CheckIfUnnecessary("AnalogOutput1", DadMethodResources.String_AnalogOutput1, AnalogOutput1Specified, m_analogOutput1Valid, inconsistencies, ref ret, ResolutionEnum.ModifyAndReDownload);

            CheckIfMissing("AnalogOutput2", DadMethodResources.String_AnalogOutput2, AnalogOutput2Specified, m_analogOutput2Valid, inconsistencies, ref ret, ResolutionEnum.ReDownload);
            CheckIfUnnecessary("AnalogOutput2", DadMethodResources.String_AnalogOutput2, AnalogOutput2Specified, m_analogOutput2Valid, inconsistencies, ref ret, ResolutionEnum.ModifyAndReDownload);

            CheckIfMissing("Slitwidth", DadMethodResources.Property_Slitwidth, SlitwidthSpecified, m_slitwidthValid, inconsistencies, ref ret, ResolutionEnum.ReDownload);
            CheckIfUnnecessary("Slitwidth", DadMethodResources.Property_Slitwidth, SlitwidthSpecified, m_slitwidthValid, inconsistencies, ref ret, ResolutionEnum.ModifyAndReDownload);

            // The VIS lamp follows the spectra pattern: the unnecessary case passes
            // ModifyAndReDownload only when the lamp is required, and ReDownload otherwise.
            CheckIfMissing("VISLampRequired", DadMethodResources.Property_VISLampRequired, VISLampRequiredSpecified, m_vislampRequiredValid, inconsistencies, ref ret, ResolutionEnum.ReDownload);
            if (VISLampRequired) // if it is needed ==> redownload
                CheckIfUnnecessary("VISLampRequired", DadMethodResources.Property_VISLampRequired, VISLampRequiredSpecified, m_vislampRequiredValid, inconsistencies, ref ret, ResolutionEnum.ModifyAndReDownload);
            else
                CheckIfUnnecessary("VISLampRequired", DadMethodResources.Property_VISLampRequired, VISLampRequiredSpecified, m_vislampRequiredValid, inconsistencies, ref ret, ResolutionEnum.ReDownload);

            return ret;
        }

        /// <summary>
        /// Reconciles each optional part with the configuration after the base adaptation, using
        /// one rule per part. Supported but not valid means the part is filled from FullDefault (or
        /// a fixed value) and marked valid. Not supported but valid means it is marked invalid
        /// while its values stay in place, and any other combination is left as is. For example,
        /// gaining a second analog channel makes AnalogOutput2Specified true, so output 2 is copied
        /// from FullDefault.AnalogOutput2 and m_analogOutput2Valid becomes true.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            if (SpectraAcquisitionSpecified && !m_spectraAcquisitionValid)
            {
                SpectraAcquisition.CopyFrom(FullDefault.SpectraAcquisition);
                // The mode is forced to None after copying, so a newly supported spectra part
                // starts with acquisition switched off, whatever mode FullDefault carries.
                SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_None;
                m_spectraAcquisitionValid = true; // always during download
            }
            else if (!SpectraAcquisitionSpecified && m_spectraAcquisitionValid)
            {
                // Only the flag drops and the values are kept. If the configuration supports the
                // part again later, the next adaptation overwrites them from FullDefault, because
                // the flag is then false.
                m_spectraAcquisitionValid = false; // simulate missing value
            }

            if (AnalogOutput1Specified && !m_analogOutput1Valid)
            {
                AnalogOutput1.CopyFrom(FullDefault.AnalogOutput1);
                m_analogOutput1Valid = true; // always during download
            }
            else if (!AnalogOutput1Specified && m_analogOutput1Valid)
            {
                m_analogOutput1Valid = false; // simulate missing value
            }

            if (AnalogOutput2Specified && !m_analogOutput2Valid)
            {
                AnalogOutput2.CopyFrom(FullDefault.AnalogOutput2);
                m_analogOutput2Valid = true; // always during download
            }
            else if (!AnalogOutput2Specified && m_analogOutput2Valid)
            {
                m_analogOutput2Valid = false; // simulate missing value
            }

            if (VISLampRequiredSpecified && !m_vislampRequiredValid)
            {
                // A newly supported VIS lamp setting starts as not required instead of being taken
                // from FullDefault.
                VISLampRequired = false;
                m_vislampRequiredValid = true; // always during download
            }
            else if (!VISLampRequiredSpecified && m_vislampRequiredValid)
            {
                m_vislampRequiredValid = false; // simulate missing value
            }

            if (SlitwidthSpecified && !m_slitwidthValid)
            {
                // Slit width is taken from FullDefault, like the nested parts.
                Slitwidth = FullDefault.Slitwidth;
                m_slitwidthValid = true; // always during download
            }
            else if (!SlitwidthSpecified && m_slitwidthValid)
            {
                m_slitwidthValid = false; // simulate missing value
            }

        }


        /// <summary>
        /// Adds application customization mismatches to the base result when only full spectra are
        /// supported. The method's own spectra mode must be All or None. The timetable may not hold
        /// ChangeThreshold or ChangePeakDetectorPeakwidth entries, nor ChangeSpectraAcqMode entries
        /// with other modes. Each offending item adds one BOValidationError pointing at the nested
        /// part or timetable entry. When the setting is off, the base result is returned unchanged.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithApplicationCustomization(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum ret = base.OnIsConsistentWithApplicationCustomization(inconsistencies);
            if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
            {
                {
                    if (!(SpectraAcquisition.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_All ||
                          SpectraAcquisition.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_None))
                    {
                        string errorText = string.Format(DadMethodResources.Validation_ErrorEntryApplicationCustomization_SpectraAcqMode,
                            GetResourceStringForSpectraAcqModeEnum(SpectraAcquisition.SpectraAcqMode),
                            DadMethodResources.Property_SpectraAcquisition_SpectraAcqMode);
                        inconsistencies.Add(new BOValidationError("SpectraAcqMode",
                                                                 "Property_SpectraAcquisition_SpectraAcqMode",
                                                                 null, errorText, SpectraAcquisition,
                                                                 Root));
                        // Relies on the ordering of ResolutionEnum values: the result is raised to
                        // ModifyMethodAndReDownload but never lowered if the base already returned
                        // a higher value.
                        if (ret < ResolutionEnum.ModifyMethodAndReDownload)
                            ret = ResolutionEnum.ModifyMethodAndReDownload;
                    }
                }
                string fmt;
                // Every entry is checked separately, so a timetable with two ChangeThreshold
                // entries adds two errors, while the resolution ends at the same level.
                foreach (TimeTableEntryBaseType tt in Timetable.TimetableEntry)
                {
                    if (tt is ChangeThreshold)
                    {
                        // Threshold entries are reported whatever their values, since the function
                        // itself is not offered under this setting.
                        fmt =string.Format(
                            DadMethodResources.Validation_ErrorTimeTableEntryIsNotValidForApplicationCustomization,
                            DadMethodResources.TT_ChangeThreshold);
                        inconsistencies.Add(new BOValidationError(
                            "TimeTableEntry",
                            "Property_TimeTable_TimeTableEntry",
                            null, fmt, tt, 
                            Root));
                        if (ret < ResolutionEnum.ModifyMethodAndReDownload)
                            ret = ResolutionEnum.ModifyMethodAndReDownload;
                    }
                    if (tt is ChangeSpectraAcqMode)
                    { 
                        ChangeSpectraAcqMode sttChangeSpectraAcqMode = tt as ChangeSpectraAcqMode;
                        if (!(sttChangeSpectraAcqMode.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_All ||
                              sttChangeSpectraAcqMode.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_None))
                        {
                            // The entry's mode name is first inserted into the
                            // ChangeSpectraAcqMode function text, and that combined text then
                            // fills the shared error message.
                            string tmp = string.Format(
                                DadMethodResources.TT_ChangeSpectraAcqMode, 
                                GetResourceStringForSpectraAcqModeEnum(sttChangeSpectraAcqMode.SpectraAcqMode));
                            fmt = string.Format(
                                DadMethodResources.Validation_ErrorTimeTableEntryIsNotValidForApplicationCustomization,
                                tmp);
                            inconsistencies.Add(new BOValidationError(
                                "SpectraAcqMode",
                                "Property_TimeTable_TimeTableEntry_SpectraAcqMode",
                                null, fmt, tt,
                                Root));
                            if (ret < ResolutionEnum.ModifyMethodAndReDownload)
                                ret = ResolutionEnum.ModifyMethodAndReDownload;
                        }
                    }
                    // Like ChangeThreshold, every ChangePeakDetectorPeakwidth entry is reported,
                    // whatever its value.
                    if (tt is ChangePeakDetectorPeakwidth)
                    {
                        fmt = string.Format(
                            DadMethodResources.Validation_ErrorTimeTableEntryIsNotValidForApplicationCustomization,
                            DadMethodResources.TT_ChangePeakDetectorPeakwidth);
                        inconsistencies.Add(new BOValidationError(
                            "TimeTableEntry",
                            "Property_TimeTable_TimeTableEntry",
                            null, fmt, tt,
                            Root));
                        if (ret < ResolutionEnum.ModifyMethodAndReDownload)
                            ret = ResolutionEnum.ModifyMethodAndReDownload;
                    }
                }

            }
            return ret;
        }

        /// <summary>
        /// Repairs what OnIsConsistentWithApplicationCustomization reports, but only when only full
        /// spectra are supported. A disallowed main spectra mode is replaced, and, unless
        /// ContainsInfrastructureData is set, disallowed timetable entries are removed. With
        /// ContainsInfrastructureData set, the timetable stays as is and only the main mode is
        /// adjusted.
        /// </summary>
        protected override void OnAdaptToApplicationCustomization()
        {
            base.OnAdaptToApplicationCustomization();

            if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
            {
                if (!(SpectraAcquisition.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_All ||
                      SpectraAcquisition.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_None))
                {
                    // The replacement mode comes from Default, not from FullDefault as in
                    // OnAdaptToConfig.
                    SpectraAcquisition.SpectraAcqMode = Default.SpectraAcquisition.SpectraAcqMode;
                }
                // The entries are iterated from a copy, so the Remove calls on the live collection
                // do not change the sequence being enumerated.
                List<TimeTableEntryBaseType> tmp = new List<TimeTableEntryBaseType>(Timetable.TimetableEntry);
                if (!ContainsInfrastructureData)
                {
                    foreach (TimeTableEntryBaseType tt in tmp)
                    {
                        // ChangeThreshold and ChangePeakDetectorPeakwidth entries are dropped
                        // regardless of their values; ChangeSpectraAcqMode entries are dropped
                        // only for modes other than All and None.
                        if (tt is ChangeThreshold || tt is ChangePeakDetectorPeakwidth)
                        {
                            Timetable.TimetableEntry.Remove(tt);
                        }
                        if (tt is ChangeSpectraAcqMode)
                        {
                            ChangeSpectraAcqMode sttChangeSpectraAcqMode = tt as ChangeSpectraAcqMode;
                            if (!(sttChangeSpectraAcqMode.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_All ||
                                  sttChangeSpectraAcqMode.SpectraAcqMode == SpectraAcqModeEnum.SpecAcq_None))
                            {
                                Timetable.TimetableEntry.Remove(tt);
                            }
                        }
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// Supplies the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast to;
        /// any other type would make those casts throw.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new DadMethodSerializer();
        }

        /// <summary>
        /// Copies every stored value from another DadMethod after the base copy, including the
        /// valid flags, so the copy keeps the source's record of which optional parts hold data.
        /// The Specified flags and cached capabilities are not copied; they follow this instance's
        /// own configuration. Nested parts are filled in place through their CopyFrom. The cast
        /// throws if src is not a DadMethod.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            DadMethod srcConverted = (DadMethod)src;

            // Scalar values go through their setters, so each differing value raises its own
            // change notification.
            Delay = srcConverted.Delay;
            AnalogOutput1.CopyFrom(srcConverted.AnalogOutput1);
            m_analogOutput1Valid = srcConverted.m_analogOutput1Valid;
            AnalogOutput2.CopyFrom(srcConverted.AnalogOutput2);
            m_analogOutput2Valid = srcConverted.m_analogOutput2Valid;
            Signals.CopyFrom(srcConverted.Signals);
            Peakwidth = srcConverted.Peakwidth;
            Slitwidth = srcConverted.Slitwidth;
            m_slitwidthValid = srcConverted.m_slitwidthValid;
            UVLampRequired = srcConverted.UVLampRequired;
            VISLampRequired = srcConverted.VISLampRequired;
            m_vislampRequiredValid = srcConverted.m_vislampRequiredValid;
            PrepareMode.CopyFrom(srcConverted.PrepareMode);
            PrepareAutomation.CopyFrom(srcConverted.PrepareAutomation);
            SpectraAcquisition.CopyFrom(srcConverted.SpectraAcquisition);
            m_spectraAcquisitionValid = srcConverted.m_spectraAcquisitionValid;
            // Presentation strings are copied last through their private setters.
            Delay_Unit = srcConverted.Delay_Unit;
            Delay_FormatString = srcConverted.Delay_FormatString;
            Delay_InputMask = srcConverted.Delay_InputMask;
        }

        /// <summary>
        /// Loads the method from a deserialized object. The valid flags are derived first from what
        /// the serializer carries, and they must be set before the else branch, which passes them
        /// to the fallback overloads.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            DadMethodSerializer serObjConverted = (DadMethodSerializer)serObj;

            Delay = FromSerDouble(serObjConverted.Delay);
            Peakwidth = FromSerInt(serObjConverted.Peakwidth);
            UVLampRequired = FromSerBool(serObjConverted.UVLampRequired);

            // The two scalar optional values take their valid flags straight from the serializer's
            // Specified markers.
            m_vislampRequiredValid = serObjConverted.VISLampRequiredSpecified;
            m_slitwidthValid = serObjConverted.SlitwidthSpecified;
            // A nested optional part counts as valid exactly when the serializer object carries
            // it, that is, when it is non-null.
            m_analogOutput1Valid = (serObjConverted.AnalogOutput1 != null);
            m_analogOutput2Valid = (serObjConverted.AnalogOutput2 != null);
            m_spectraAcquisitionValid = (serObjConverted.SpectraAcquisition != null);
            // With ContainsInfrastructureData, an optional part is read only when the current
            // configuration supports it. Otherwise, the overloads receive the matching FullDefault
            // value and the valid flag along with the serialized data.
            if (ContainsInfrastructureData)
            {
                if (AnalogOutput1Specified)
                {
                    FromSerObject(AnalogOutput1, serObjConverted.AnalogOutput1);
                }
                if (AnalogOutput2Specified)
                {
                    FromSerObject(AnalogOutput2, serObjConverted.AnalogOutput2);
                }
                if (SpectraAcquisitionSpecified)
                {
                    FromSerObject(SpectraAcquisition, serObjConverted.SpectraAcquisition);
                }
                if (VISLampRequiredSpecified)
                {
                    VISLampRequired = FromSerBool(serObjConverted.VISLampRequired, serObjConverted.VISLampRequiredSpecified);
                }
                if (SlitwidthSpecified)
                {
                    Slitwidth = FromSerInt(serObjConverted.Slitwidth, serObjConverted.SlitwidthSpecified);
                }
            }
            else
            {
                FromSerObject(AnalogOutput1, serObjConverted.AnalogOutput1, FullDefault.AnalogOutput1, m_analogOutput1Valid);
                FromSerObject(AnalogOutput2, serObjConverted.AnalogOutput2, FullDefault.AnalogOutput2, m_analogOutput2Valid);
                FromSerObject(SpectraAcquisition, serObjConverted.SpectraAcquisition, FullDefault.SpectraAcquisition, m_spectraAcquisitionValid);
                VISLampRequired = FromSerBool(serObjConverted.VISLampRequired, serObjConverted.VISLampRequiredSpecified, FullDefault.VISLampRequired, m_vislampRequiredValid);
                Slitwidth = FromSerInt(serObjConverted.Slitwidth, serObjConverted.SlitwidthSpecified, FullDefault.Slitwidth, m_slitwidthValid);
            }

            // Signals, prepare mode and prepare automation have no optional handling and are read
            // unconditionally after the optional parts.
            FromSerObject(Signals, serObjConverted.Signals);
            FromSerObject(PrepareMode, serObjConverted.PrepareMode);
            FromSerObject(PrepareAutomation, serObjConverted.PrepareAutomation);
        }

        /// <summary>
        /// Writes the method into a serializer object after the base fields. Slit width and VIS
        /// lamp values are always written, together with the Specified flags that mark them. The
        /// optional nested parts go to ToSerObject along with their Specified flags. On reading,
        /// OnCopyFromSerializer derives the valid flags from these same markers and from null
        /// checks on the nested parts. Is3DUVEnabledSpecified is always written as false.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            DadMethodSerializer serObjConverted = (DadMethodSerializer)serObj;

            serObjConverted.Delay = Delay;
            serObjConverted.Peakwidth = Peakwidth;
            serObjConverted.Slitwidth = Slitwidth;
            serObjConverted.SlitwidthSpecified = SlitwidthSpecified;
            serObjConverted.UVLampRequired = UVLampRequired;
            serObjConverted.VISLampRequired = VISLampRequired;
            serObjConverted.VISLampRequiredSpecified = VISLampRequiredSpecified;
            serObjConverted.AnalogOutput1 = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType>(AnalogOutput1, AnalogOutput1Specified);
            serObjConverted.AnalogOutput2 = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType>(AnalogOutput2, AnalogOutput2Specified);
            serObjConverted.SpectraAcquisition = ToSerObject<Agilent.LCDrivers.Dad.Serializer.SpectraAcqType>(SpectraAcquisition, SpectraAcquisitionSpecified);
            serObjConverted.Signals = ToSerObject<Agilent.LCDrivers.Dad.Serializer.DadMethodSignals>(Signals);
            serObjConverted.PrepareMode = ToSerObject<Agilent.LCDrivers.Dad.Serializer.PrepareModeType>(PrepareMode);
            serObjConverted.PrepareAutomation = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType>(PrepareAutomation);
            serObjConverted.Is3DUVEnabledSpecified = false;
        }

        #region MyConfiguration

        /// <summary>
        /// Factory bound to one configuration and BO access. Its two CreateMethod overrides map the
        /// base requests to the two DadMethod constructors, passing itself as the method
        /// configuration.
        /// </summary>
        private class MyMethodConfiguration: MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config):
                base(boAccess, config) {}
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new DadMethod(this, type);
            }
            /// <summary>
            /// The casts require all four instances to be DadMethod; any other MethodBaseType
            /// throws InvalidCastException.
            /// </summary>
            protected override MethodBaseType CreateMethod(
                MethodBaseType lower, 
                MethodBaseType upper, 
                MethodBaseType fullDefault, 
                MethodBaseType defaultData)
            {
                return new DadMethod(this,
                                     (DadMethod) lower,
                                     (DadMethod) upper,
                                     (DadMethod) fullDefault,
                                     (DadMethod) defaultData);
            }
        }

        #endregion

        #region timetable

        /// <summary>
        /// Supplies the DAD-specific timetable, casting the root to DadMethod.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new DadTimetable((DadMethod)root, type);
        }
        /// <summary>
        /// Limit-aware variant; all four timetables and the root must be DAD types, or the casts
        /// throw.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(
            MethodBaseType root, 
            MethodBaseTypeTimetable lower, 
            MethodBaseTypeTimetable upper, 
            MethodBaseTypeTimetable fullDefault, 
            MethodBaseTypeTimetable defaultData)
        {

            return new DadTimetable((DadMethod)root,
                                    (DadTimetable)lower,
                                    (DadTimetable)upper,
                                    (DadTimetable)fullDefault,
                                    (DadTimetable)defaultData);
        }

        #endregion
        #region properties

        /// <summary>
        /// These properties hide the base ones to return the DAD types. Each cast throws if the
        /// base holds another type, so they rely on the factory having created all related objects
        /// as DadMethod and DadConfig.
        /// </summary>
        [NoLimitCheck(true)][IncludeIntoReport(false)]
        public new DadConfig Configuration { get { return (DadConfig)base.Configuration; } }
        [NoLimitCheck(true)][IncludeIntoReport(false)]
        public new DadMethod LowerLimit { get { return (DadMethod)base.LowerLimit; } }
        [NoLimitCheck(true)][IncludeIntoReport(false)]
        public new DadMethod UpperLimit { get { return (DadMethod)base.UpperLimit; } }
        [NoLimitCheck(true)][IncludeIntoReport(false)]
        public new DadMethod FullDefault { get { return (DadMethod)base.FullDefault; } }
        [NoLimitCheck(true)][IncludeIntoReport(false)]
        public new DadMethod Default { get { return (DadMethod)base.Default; } }

        #endregion

        #region private fields
        /// <summary>
        /// Plain values exposed through the change-notifying properties above.
        /// </summary>
        private double m_delay;
        /// <summary>
        /// Nested parts owned by this method. They are readonly, so their identity stays fixed and
        /// the reference comparisons in IgnoreDuringConfigConsistencyCheck keep matching them.
        /// </summary>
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
        /// Valid flags are true when the method actually holds data for the optional part. They
        /// come from the serializer, are copied in OnCopyFrom, are reconciled with the Specified
        /// flags in OnAdaptToConfig, and raise no change notification.
        /// </summary>
        private bool m_analogOutput1Valid;
        private bool m_analogOutput2Valid;
        private bool m_spectraAcquisitionValid;
        private bool m_slitwidthValid;
        private bool m_vislampRequiredValid;

        /// <summary>
        /// Backing fields of the Delay presentation helpers.
        /// </summary>
        private string m_delayUnit;
        private string m_delayFormatString;
        private string m_delayInputMask;

        /// <summary>
        /// Cached configuration capabilities, refreshed by UpdateConfigBackingFields on
        /// construction and on configuration change.
        /// </summary>
        private int m_numberOfAnalogOutputChannels;
        private SlitRangeEnum m_slitRange;
        private bool m_isVisLampSupported;
        private bool m_isSpectraAcquisitionSupported;

        /// <summary>
        /// Specified flags derived from the cached capabilities; they say whether the configuration
        /// supports the optional part, not whether data exists.
        /// </summary>
        private bool m_analogOutput1Specified;
        private bool m_analogOutput2Specified;
        private bool m_slitwidthSpecified;
        private bool m_visLampRequiredSpecified;
        private bool m_spectraAcquisitionSpecified;

        #endregion

    }
}
