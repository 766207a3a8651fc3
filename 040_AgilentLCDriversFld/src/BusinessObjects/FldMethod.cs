/*
 * Defines the method business object for this detector: a sealed method type that holds scalar
 * settings plus seven nested setting objects, together with static helpers that build the (label,
 * value) choice lists used for data binding. Instances are built only through the private
 * configuration class, which the base framework calls either with a data type or with lower,
 * upper, full-default and default instances. Each constructor creates the nested objects and
 * registers them with the base class. Scalar setters notify only on a real change, and a change of
 * AcquisitionMode also notifies PhosphorescenceModeSettingsSpecified. The copy and serializer
 * overrides move every setting between instances or to and from the serializer type, converting
 * the acquisition mode and baseline enums explicitly.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO;
using AcquisitionModeEnum = Agilent.LCDrivers.Fld.BusinessObjects.AcquisitionModeEnum;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region method class

    /// <summary>
    /// Represents the business object of a complete Fld method.
    /// </summary>
    public sealed class FldMethod : LCMethodBaseType, IFldMethod, ILCMethod
    {
        #region method specific enumeration getters

        /// <summary>
        /// Builds the peakwidth choices from the device capability of the given configuration,
        /// keeping the order in which the capability lists its entries. Each entry's PeakwidthId
        /// becomes the stored value, and its label comes from the resource mapper for that same
        /// configuration. If the capability has no peakwidth entries, the result is an empty list.
        /// </summary>
        public static List<EnumerationValue> GetPeakwidthValueStringList(FldConfig configuration)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            foreach (DetectorPeakwidthEntry entry in configuration.DeviceCapability.SupportedFldCapabilities.PeakwidthEntries)
            {
                // The label is looked up by id through the configuration, so the same id can show
                // different text on differently configured devices.
                string peakWidthString = FldMethodResourceMapper.GetPeakwidthString(configuration, entry.PeakwidthId);
                list.Add(new EnumerationValue(peakWidthString, entry.PeakwidthId));
            }
            return list;
        }

        /// <summary>
        /// Polarity is stored as a plain int, so the labels map positive to 0 and negative to 1.
        /// The Polarity property and the serializer carry that int through unchanged.
        /// </summary>
        public static List<EnumerationValue> GetPolarityValueStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(Resources.FldMethodResources.String_PolarityPositive, 0));
            list.Add(new EnumerationValue(Resources.FldMethodResources.String_PolarityNegative, 1));

            return list;
        }

        /// <summary>
        /// Offers exactly two wavelength modes, zero order and a set wavelength value, and stores
        /// the enum members themselves as values.
        /// </summary>
        public static List<EnumerationValue> GetWavelengthModeEnumStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_WavelengthModeEnum_ZeroOrder, WavelengthModeEnum.ZeroOrder));
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_WavelengthModeEnum_Value, WavelengthModeEnum.WavelengthValueSet));

            return list;
        }

        /// <summary>
        /// Asks the configuration's service to create a method business object, only so that its
        /// lower and upper limit instances can be read. The choices are every integer from the
        /// lower limit's AnalogOutput1.AnalogAtt to the upper limit's, inclusive. For example,
        /// limits 0 and 3 give the four entries 0, 1, 2 and 3, while a minimum above the maximum
        /// gives an empty list.
        /// </summary>
        public static List<EnumerationValue> GetAttenuationValue1StringList(IFldConfiguration config)
        {
            IGenericMethodBO conf = ((IMethodBOService)config.Service).Create(config);
            IMethod method = conf.Method;

            int min = ((IFldMethod)method.LowerLimit).AnalogOutput1.AnalogAtt;
            int max = ((IFldMethod)method.UpperLimit).AnalogOutput1.AnalogAtt;

            List<EnumerationValue> list = new List<EnumerationValue>();

            for (int i = min; i <= max; i++)
                list.Add(new EnumerationValue(FldMethodResourceMapper.GetAnalogAttenuationString(i), i));

            return list;
        }

        /// <summary>
        /// Same procedure as the AnalogOutput1 list, but it reads the limits of AnalogOutput2, so
        /// the two outputs can offer different ranges.
        /// </summary>
        public static List<EnumerationValue> GetAttenuationValue2StringList(IFldConfiguration config)
        {
            IGenericMethodBO conf = ((IMethodBOService)config.Service).Create(config);
            IMethod method = conf.Method;

            int min = ((IFldMethod)method.LowerLimit).AnalogOutput2.AnalogAtt;
            int max = ((IFldMethod)method.UpperLimit).AnalogOutput2.AnalogAtt;

            List<EnumerationValue> list = new List<EnumerationValue>();

            // Each step adds one entry whose label comes from the resource mapper for that
            // attenuation value, so a range of n integers yields n entries.
            for (int i = min; i <= max; i++)
                list.Add(new EnumerationValue(FldMethodResourceMapper.GetAnalogAttenuationString(i), i));

            return list;
        }

        /// <summary>
        /// Offers three modes (Off, MultiExcitation, MultiEmission). The chosen mode later decides
        /// which timetable functions GetFunctionEnumStringList offers.
        /// </summary>
        public static List<EnumerationValue> GetMultiWavelengthModeEnumStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_MultiWavelengthModeEnum_Off, MultiWavelengthModeEnum.Off));
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_MultiWavelengthModeEnum_MultiExcitation, MultiWavelengthModeEnum.MultiExcitation));
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_MultiWavelengthModeEnum_MultiEmission, MultiWavelengthModeEnum.MultiEmission));

            return list;
        }

        /// <summary>
        /// Offers signals B, C and D only; signal A is not among these choices.
        /// </summary>
        public static List<EnumerationValue> GetSignalIDEnumStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_SignalIDEnum_SigB, SignalIDEnum.SigB));
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_SignalIDEnum_SigC, SignalIDEnum.SigC));
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_SignalIDEnum_SigD, SignalIDEnum.SigD));

            return list;
        }

        /// <summary>
        /// With onlyFullSpectra true, only None and All are offered (two entries). Otherwise Apex
        /// and AllInPeak are placed between them, giving four entries in the order None, Apex,
        /// AllInPeak, All.
        /// </summary>
        public static List<EnumerationValue> GetSpectraAcquisitionModeEnumStringList(bool onlyFullSpectra)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_SpectraAcquisitionModeEnum_None, SpectraAcquisitionModeEnum.None));
            if (!onlyFullSpectra)
            {
                list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_SpectraAcquisitionModeEnum_Apex, SpectraAcquisitionModeEnum.Apex));
                list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_SpectraAcquisitionModeEnum_AllInPeak, SpectraAcquisitionModeEnum.AllInPeak));
            }
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_SpectraAcquisitionModeEnum_All, SpectraAcquisitionModeEnum.All));

            return list;
        }

        /// <summary>
        /// Offers only fluorescence and phosphorescence, although the serializer mapping below also
        /// handles a third acquisition mode.
        /// </summary>
        public static List<EnumerationValue> GetAcquisitionModeEnumStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_AcquisitionModeEnum_Fluorescence_Mode, AcquisitionModeEnum.Fluorescence_Mode));
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_AcquisitionModeEnum_Phosphorescence_Mode, AcquisitionModeEnum.Phosphorescence_Mode));

            return list;
        }

        /// <summary>
        /// Stores the bool values themselves, with false listed first and true second.
        /// </summary>
        public static List<EnumerationValue> GetLampEnergyReferenceModeOnValueStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(Resources.FldMethodResources.String_LampEnergyReferenceModeOnFalse, false));
            list.Add(new EnumerationValue(Resources.FldMethodResources.String_LampEnergyReferenceModeOnTrue, true));

            return list;
        }

        /// <summary>
        /// Offers three baseline behaviours in the order Append, Free, Zero.
        /// </summary>
        public static List<EnumerationValue> GetBaselineBehaviourModeEnumStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_BaselineBehaviourModeEnum_Append, BaselineBehaviourModeEnum.Append));
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_BaselineBehaviourModeEnum_Free, BaselineBehaviourModeEnum.Free));
            list.Add(new EnumerationValue(Resources.FldMethodResources.Enum_BaselineBehaviourModeEnum_Zero, BaselineBehaviourModeEnum.Zero));

            return list;
        }

        /// <summary>
        /// Builds the timetable functions that are valid for the method's current state.
        /// ChangeBaseline, the two signal A entries and ChangePMTGain are always present. The
        /// multi-wavelength mode and the application's spectra setting add further entries, and the
        /// external contacts entry needs the board installed. Example: MultiEmission with spectra
        /// enabled and no board gives nine entries: the three fixed ones, the multi-wavelength
        /// emission entry, the emission spectra mode and variables entries, PMT gain, and the two
        /// peak detector entries. Off with the board installed gives five.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(FldConfig configuration, FldMethod method)
        {
            List<TimetableFunctionMapping> list = new List<TimetableFunctionMapping>();
            list.Add(new TimetableFunctionMapping(typeof(ChangeBaseline), Resources.FldMethodResources.TT_ChangeBaseline));
            list.Add(new TimetableFunctionMapping(typeof(ChangeSignalAEmission), Resources.FldMethodResources.TT_ChangeSignalAEmission));
            list.Add(new TimetableFunctionMapping(typeof(ChangeSignalAExcitation), Resources.FldMethodResources.TT_ChangeSignalAExcitation));
            // Only one of the excitation or emission branches can apply. Their spectra entries
            // also need the application-wide FLDSpectraEnabled setting, so with spectra disabled
            // each branch adds just its multi-wavelength signal entry.
            if (method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation)
            {
                list.Add(new TimetableFunctionMapping(typeof(ChangeMultiWavelengthSignalExcitation), Resources.FldMethodResources.TT_ChangeMultiWavelengthSignalExcitation));
                if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                {
                    list.Add(new TimetableFunctionMapping(typeof(ChangeExcitationSpectraMode), Resources.FldMethodResources.TT_ChangeExcitationSpectraMode));
                    list.Add(new TimetableFunctionMapping(typeof(ChangeExcitationSpectraVariables), Resources.FldMethodResources.TT_ChangeExcitationSpectraVariables));
                }
            }
            else if (method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission)
            {
                list.Add(new TimetableFunctionMapping(typeof(ChangeMultiWavelengthSignalEmission), Resources.FldMethodResources.TT_ChangeMultiWavelengthSignalEmission));
                if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                {
                    list.Add(new TimetableFunctionMapping(typeof(ChangeEmissionSpectraMode), Resources.FldMethodResources.TT_ChangeEmissionSpectraMode));
                    list.Add(new TimetableFunctionMapping(typeof(ChangeEmissionSpectraVariables), Resources.FldMethodResources.TT_ChangeEmissionSpectraVariables));
                }
            }
            list.Add(new TimetableFunctionMapping(typeof(ChangePMTGain), Resources.FldMethodResources.TT_ChangePMTGain));
            // The peak detector threshold and peakwidth entries need both a multi-wavelength mode
            // other than Off and spectra enabled. This condition is checked separately from the
            // branches above, which is why these entries come after ChangePMTGain.
            if (method.MultiWavelengthSettings.MultiWavelengthMode != MultiWavelengthModeEnum.Off && ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
            {
                list.Add(new TimetableFunctionMapping(typeof(ChangePeakDetectorThreshold), Resources.FldMethodResources.TT_ChangePeakDetectorThreshold));
                list.Add(new TimetableFunctionMapping(typeof(ChangePeakwidthPeakDetector), Resources.FldMethodResources.TT_ChangePeakwidthPeakDetector));
            }
            // The external contacts entry depends on the hardware configuration, not on method
            // settings, so it appears regardless of the multi-wavelength mode.
            if (configuration.IsExternalContactsBoardInstalled)
                list.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), Resources.FldMethodResources.TT_ChangeExternalContacts));
            return list;
        }

        #endregion

        #region member data

        /// <summary>
        /// These scalar fields back the change-notifying properties below. Their values arrive
        /// through the setters when copying or deserializing, never by direct field assignment
        /// elsewhere.
        /// </summary>
        private double m_delay;
        private AcquisitionModeEnum m_acquisitionMode;
        /// <summary>
        /// The nested setting objects are readonly: they are created once in a constructor and
        /// registered with the base class, then updated in place through CopyFrom or FromSerObject
        /// instead of being replaced.
        /// </summary>
        private readonly FldSignalAType m_fldSignalA;
        private readonly MultiWavelengthSettingsType m_multiWavelengthSettings;
        private bool m_fitSpectraRangeOn;
        private readonly ScanSettingsType m_scanSettings;
        private readonly FlashLampSettingsType m_flashLampSettings;
        private int m_pmtGain;
        private BaselineBehaviourModeEnum m_baselineBehaviourMode;
        private bool m_isOutputDataDelayOn;
        private int m_peakwidth;
        private int m_analogOutputSourceChannel1;
        private int m_analogOutputSourceChannel2;
        private readonly AnalogOutputType m_analogOutput1;
        private readonly AnalogOutputType m_analogOutput2;
        private int m_polarity;
        private readonly PhosphorescenceModeSettingsType m_phosphorescenceModeSettings;

        /// <summary>
        /// The three PMT gain display strings are copied between instances in OnCopyFrom. The
        /// serializer methods below neither write nor read them.
        /// </summary>
        private string m_pmtGainUnit;
        private string m_pmtGainFormatString;
        private string m_pmtGainInputMask;

        #endregion

        #region construction code

        /// <summary>
        /// Entry point for the framework: it returns the private configuration object whose
        /// CreateMethod overrides construct FldMethod instances.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Creates an empty method of the given data type. Each nested object receives this
        /// instance as its parent and the same data type.
        /// </summary>
        internal FldMethod(IMethodConfiguration config, MethodPart.DataType type)
            :
            base(config, type)
        {
            m_fldSignalA = new FldSignalAType(this, type);
            m_multiWavelengthSettings = new MultiWavelengthSettingsType(this, type);
            m_scanSettings = new ScanSettingsType(this, type);
            m_flashLampSettings = new FlashLampSettingsType(this, type);
            m_analogOutput1 = new AnalogOutputType(this, type);
            m_analogOutput2 = new AnalogOutputType(this, type);
            m_phosphorescenceModeSettings = new PhosphorescenceModeSettingsType(this, type);

            // Registration happens only after all nested objects exist, handing each one to the
            // base class through RegisterNestedObject in the same order as the other constructor.
            RegisterNestedObject(m_fldSignalA);
            RegisterNestedObject(m_multiWavelengthSettings);
            RegisterNestedObject(m_scanSettings);
            RegisterNestedObject(m_flashLampSettings);
            RegisterNestedObject(m_analogOutput1);
            RegisterNestedObject(m_analogOutput2);
            RegisterNestedObject(m_phosphorescenceModeSettings);
        }

        /// <summary>
        /// Builds a method from four reference instances by passing the matching nested object of
        /// each to the nested object's own four-way constructor. All four arguments and their
        /// nested objects must be non-null, or construction throws NullReferenceException.
        /// </summary>
        internal FldMethod(IMethodConfiguration config, FldMethod lower, FldMethod upper, FldMethod fullDefault, FldMethod defaultData)
            :
            base(config, lower, upper, fullDefault, defaultData)
        {
            m_fldSignalA = new FldSignalAType(this, lower.FldSignalA, upper.FldSignalA, fullDefault.FldSignalA,
                                              defaultData.FldSignalA);
            m_multiWavelengthSettings =
                new MultiWavelengthSettingsType(this, lower.MultiWavelengthSettings, upper.MultiWavelengthSettings,
                                                fullDefault.MultiWavelengthSettings, defaultData.MultiWavelengthSettings);
            m_scanSettings = new ScanSettingsType(this, lower.ScanSettings, upper.ScanSettings, fullDefault.ScanSettings,
                                                  defaultData.ScanSettings);
            m_flashLampSettings = new FlashLampSettingsType(this, lower.FlashLampSettings, upper.FlashLampSettings,
                                                            fullDefault.FlashLampSettings, defaultData.FlashLampSettings);
            m_analogOutput1 = new AnalogOutputType(this, lower.AnalogOutput1, upper.AnalogOutput1,
                                                   fullDefault.AnalogOutput1, defaultData.AnalogOutput1);
            m_analogOutput2 = new AnalogOutputType(this, lower.AnalogOutput2, upper.AnalogOutput2,
                                                   fullDefault.AnalogOutput2, defaultData.AnalogOutput2);
            m_phosphorescenceModeSettings = new PhosphorescenceModeSettingsType(this,
                                                                                lower.PhosphorescenceModeSettings,
                                                                                upper.PhosphorescenceModeSettings,
                                                                                fullDefault.PhosphorescenceModeSettings,
                                                                                defaultData.PhosphorescenceModeSettings);
            RegisterNestedObject(m_fldSignalA);
            RegisterNestedObject(m_multiWavelengthSettings);
            RegisterNestedObject(m_scanSettings);
            RegisterNestedObject(m_flashLampSettings);
            RegisterNestedObject(m_analogOutput1);
            RegisterNestedObject(m_analogOutput2);
            RegisterNestedObject(m_phosphorescenceModeSettings);
        }

        #endregion

        #region Factory code

        /// <summary>
        /// Supplies the timetable for this method type; root must be an FldMethod, or the cast
        /// throws.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new FldTimetable((FldMethod)root, type);
        }

        /// <summary>
        /// All four reference timetables must be FldTimetable instances, mirroring the four-way
        /// method constructor.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new FldTimetable((FldMethod)root, (FldTimetable)lower, (FldTimetable)upper, (FldTimetable)fullDefault, (FldTimetable)defaultData);
        }

        #endregion

        #region main properties

        /// <summary>The detector configuration this method bases on.</summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FldConfig Configuration => (FldConfig)base.Configuration;

        /// <summary>
        /// Gets/Sets the delay value.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification = "Debug only.")]
        public double Delay
        {
            get { return m_delay; }
            set
            {
                // Comparing first means that setting the current value raises no notification.
                // Copy and deserialization go through these setters, so they notify only for
                // fields that actually change.
                if (m_delay != value)
                {
                    m_delay = value;
                    OnPropertyChanged("Delay");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the acquistion mode.
        /// </summary>
        public AcquisitionModeEnum AcquisitionMode
        {
            get { return m_acquisitionMode; }
            set
            {
                // A real change here also reaches the OnPropertyChanged override, which then
                // raises a second notification for PhosphorescenceModeSettingsSpecified.
                if (m_acquisitionMode != value)
                {
                    m_acquisitionMode = value;
                    OnPropertyChanged("AcquisitionMode");
                }
            }
        }

        /// <summary>
        /// Gets the Fld signal A.
        /// </summary>
        public FldSignalAType FldSignalA
        {
            get { return m_fldSignalA; }
        }

        /// <summary>
        /// The explicit interface implementation returns the same instance as the public property,
        /// only typed as the interface. The other IFldMethod members below follow the same pattern.
        /// </summary>
        IFldSignalA IFldMethod.FldSignalA
        {
            get { return FldSignalA; }
        }

        /// <summary>
        /// Gets the multi wavelength settings.
        /// </summary>
        public MultiWavelengthSettingsType MultiWavelengthSettings
        {
            get { return m_multiWavelengthSettings; }
        }

        IMultiWavelengthSettings IFldMethod.MultiWavelengthSettings
        {
            get { return MultiWavelengthSettings; }
        }

        /// <summary>
        /// Gets/Sets the state of the fit to spectra range.
        /// </summary>
        public bool FitSpectraRangeOn
        {
            get { return m_fitSpectraRangeOn; }
            set
            {
                if (m_fitSpectraRangeOn != value)
                {
                    m_fitSpectraRangeOn = value;
                    OnPropertyChanged("FitSpectraRangeOn");
                }
            }
        }

        /// <summary>
        /// Gets the scan settings.
        /// </summary>
        public ScanSettingsType ScanSettings
        {
            get { return m_scanSettings; }
        }

        IScanSettings IFldMethod.ScanSettings
        {
            get { return ScanSettings; }
        }

        /// <summary>
        /// Gets the flash lamp settings.
        /// </summary>
        public FlashLampSettingsType FlashLampSettings
        {
            get { return m_flashLampSettings; }
        }

        IFlashLampSettings IFldMethod.FlashLampSettings
        {
            get { return FlashLampSettings; }
        }

        /// <summary>
        /// Gets/Sets the PMT gain.
        /// </summary>
        public int PMTGain
        {
            // PMTGain is a bare int with no unit. Its display unit, format and input mask are kept
            // separately in the PMTGain_ string properties.
            get { return m_pmtGain; }
            set
            {
                if (m_pmtGain != value)
                {
                    m_pmtGain = value;
                    OnPropertyChanged("PMTGain");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the baseline behaviour mode.
        /// </summary>
        public BaselineBehaviourModeEnum BaselineBehaviourMode
        {
            get { return m_baselineBehaviourMode; }
            set
            {
                if (m_baselineBehaviourMode != value)
                {
                    m_baselineBehaviourMode = value;
                    OnPropertyChanged("BaselineBehaviourMode");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the state of the output data delay.
        /// </summary>
        public bool IsOutputDataDelayOn
        {
            get { return m_isOutputDataDelayOn; }
            set
            {
                if (m_isOutputDataDelayOn != value)
                {
                    m_isOutputDataDelayOn = value;
                    OnPropertyChanged("IsOutputDataDelayOn");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the peak width.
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
        /// Gets/Sets the analog output source channel 1.
        /// </summary>
        public int AnalogOutputSourceChannel1
        {
            get { return m_analogOutputSourceChannel1; }
            set
            {
                if (m_analogOutputSourceChannel1 != value)
                {
                    m_analogOutputSourceChannel1 = value;
                    OnPropertyChanged("AnalogOutputSourceChannel1");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the analog output source channel 2.
        /// </summary>
        public int AnalogOutputSourceChannel2
        {
            get { return m_analogOutputSourceChannel2; }
            set
            {
                if (m_analogOutputSourceChannel2 != value)
                {
                    m_analogOutputSourceChannel2 = value;
                    OnPropertyChanged("AnalogOutputSourceChannel2");
                }
            }
        }

        /// <summary>
        /// Gets the analog output 1.
        /// </summary>
        public AnalogOutputType AnalogOutput1
        {
            get { return m_analogOutput1; }
        }

        IAnalogOutput IFldMethod.AnalogOutput1
        {
            get { return AnalogOutput1; }
        }

        /// <summary>
        /// Gets the analog output 2.
        /// </summary>
        public AnalogOutputType AnalogOutput2
        {
            get { return m_analogOutput2; }
        }

        IAnalogOutput IFldMethod.AnalogOutput2
        {
            get { return AnalogOutput2; }
        }

        /// <summary>
        /// Gets/Sets the polarity.
        /// </summary>
        public int Polarity
        {
            // Holds the int values from GetPolarityValueStringList: 0 for positive, 1 for
            // negative.
            get { return m_polarity; }
            set
            {
                if (m_polarity != value)
                {
                    m_polarity = value;
                    OnPropertyChanged("Polarity");
                }
            }
        }

        /// <summary>
        /// Gets the phosphorescence mode settings.
        /// </summary>
        public PhosphorescenceModeSettingsType PhosphorescenceModeSettings
        {
            get { return m_phosphorescenceModeSettings; }
        }

        IPhosphorescenceModeSettings IFldMethod.PhosphorescenceModeSettings
        {
            get { return PhosphorescenceModeSettings; }
        }

        /// <summary>
        /// Returns whether the PhosphorescenceModeSettings are available for the current acquisition mode.
        /// </summary>
        public bool PhosphorescenceModeSettingsSpecified
        {
            // Derived from AcquisitionMode and true only in Phosphorescence_Mode. The serializer
            // methods pass this flag when writing the phosphorescence settings, and also when
            // reading them for non-infrastructure data.
            get { return AcquisitionMode == AcquisitionModeEnum.Phosphorescence_Mode; }
        }

        #endregion

        #region special properties

        /// <summary>
        /// Gets/Sets the unit of the PMT gain property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string PMTGain_Unit
        {
            // Like the other two PMTGain_ strings, this property carries NoLimitCheck and is kept
            // out of reports; it differs from PMTGain only in what it describes.
            get { return m_pmtGainUnit; }
            set
            {
                if (m_pmtGainUnit != value)
                {
                    m_pmtGainUnit = value;
                    OnPropertyChanged("PMTGain_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the format of the PMT gain property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string PMTGain_FormatString
        {
            get { return m_pmtGainFormatString; }
            set
            {
                if (m_pmtGainFormatString != value)
                {
                    m_pmtGainFormatString = value;
                    OnPropertyChanged("PMTGain_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the input mask of the PMT gain property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string PMTGain_InputMask
        {
            get { return m_pmtGainInputMask; }
            set
            {
                if (m_pmtGainInputMask != value)
                {
                    m_pmtGainInputMask = value;
                    OnPropertyChanged("PMTGain_InputMask");
                }
            }
        }

        #endregion

        /// <summary>
        /// Calls the base first, then raises the derived notification. The nested call passes a
        /// different name, so it does not match the check again and cannot loop.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "AcquisitionMode")
                OnPropertyChanged("PhosphorescenceModeSettingsSpecified");
        }

        #region Serialization Code

        protected override object CreateSerializerObject()
        {
            // Returns a fresh serializer object of the matching type; the base class passes it to
            // OnCopyToSerializer to be filled.
            return new Serializer.FldMethod();
        }

        /// <summary>
        /// Converts the serializer enum to the business enum member by member. A value outside the
        /// three cases throws ArgumentException naming that value.
        /// </summary>
        private static AcquisitionModeEnum
            MapAcquisitionMode(Serializer.AcquisitionModeEnum src)
        {
            switch(src)
            {
                case Serializer.AcquisitionModeEnum.Fluorescence_Mode:
                    return AcquisitionModeEnum.Fluorescence_Mode;
                case Serializer.AcquisitionModeEnum.Phosphorescence_Mode:
                    return AcquisitionModeEnum.Phosphorescence_Mode;
                
                case Serializer.AcquisitionModeEnum.Chemoluminscence_Mode:
                    return AcquisitionModeEnum.Chemoluminscence_Mode;
            }

            throw new System.ArgumentException(string.Format("Enum value {0} not supported",src.ToString()));
        }
        
        /// <summary>
        /// Reverse of the conversion above, with the same three cases. Any other business enum
        /// value throws ArgumentException, so OnCopyToSerializer fails for it.
        /// </summary>
        private static Serializer.AcquisitionModeEnum
            MapAcquisitionMode(AcquisitionModeEnum src)
        {
            switch(src)
            {
                case AcquisitionModeEnum.Fluorescence_Mode:
                    return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Fluorescence_Mode;
                case AcquisitionModeEnum.Phosphorescence_Mode:
                    return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Phosphorescence_Mode;
                
                case AcquisitionModeEnum.Chemoluminscence_Mode:
                    return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Chemoluminscence_Mode;
            }

            throw new System.ArgumentException(string.Format("Enum value {0} not supported",src.ToString()));
        }

        /// <summary>
        /// Runs the base copy first, then copies every setting. src must be an FldMethod, or the
        /// cast throws InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Invoke our base class copy operation
            base.OnCopyFrom(src);

            FldMethod component = (FldMethod) src;
            AcquisitionMode = component.AcquisitionMode;
            // Nested objects are copied in place with CopyFrom, so this instance keeps the same
            // registered nested objects and only their contents change.
            AnalogOutput1.CopyFrom(component.AnalogOutput1);
            AnalogOutput2.CopyFrom(component.AnalogOutput2);
            AnalogOutputSourceChannel1 = component.AnalogOutputSourceChannel1;
            AnalogOutputSourceChannel2 = component.AnalogOutputSourceChannel2;
            BaselineBehaviourMode = component.BaselineBehaviourMode;
            Delay = component.Delay;
            FitSpectraRangeOn = component.FitSpectraRangeOn;
            FlashLampSettings.CopyFrom(component.FlashLampSettings);
            FldSignalA.CopyFrom(component.FldSignalA);
            IsOutputDataDelayOn = component.IsOutputDataDelayOn;
            MultiWavelengthSettings.CopyFrom(component.MultiWavelengthSettings);
            Peakwidth = component.Peakwidth;
            PhosphorescenceModeSettings.CopyFrom(component.PhosphorescenceModeSettings);
            // Scalars go through their setters, so a copy raises notifications only for values
            // that differ from the current ones.
            PMTGain = component.PMTGain;
            Polarity = component.Polarity;
            ScanSettings.CopyFrom(component.ScanSettings);
            PMTGain_FormatString = component.PMTGain_FormatString;
            PMTGain_InputMask = component.PMTGain_InputMask;
            PMTGain_Unit = component.PMTGain_Unit;
        }

        /// <summary>
        /// Runs the base copy first, then reads every setting from the serializer object, which
        /// must be a Serializer.FldMethod.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObject)
        {
            // Invoke our base class copy operation
            base.OnCopyFromSerializer(serObject);

            Serializer.FldMethod ser = (Serializer.FldMethod)serObject;
            // An unsupported serializer acquisition mode throws in MapAcquisitionMode before
            // FromSerEnum runs. This value is read first, and the phosphorescence branch at the
            // end depends on it.
            AcquisitionMode = FromSerEnum<AcquisitionModeEnum>(MapAcquisitionMode(ser.AcquisitionMode));
            FromSerObject(AnalogOutput1, ser.AnalogOutput1);
            FromSerObject(AnalogOutput2, ser.AnalogOutput2);
            AnalogOutputSourceChannel1 = FromSerInt(ser.AnalogOutputSourceChannel1);
            AnalogOutputSourceChannel2 = FromSerInt(ser.AnalogOutputSourceChannel2);
            // The baseline mode is converted by the shared Helper mapping before FromSerEnum, the
            // same helper used in the reverse direction in OnCopyToSerializer.
            BaselineBehaviourMode = FromSerEnum<BaselineBehaviourModeEnum>(Helper.MapBaselineBehavior(ser.BaselineBehaviourMode));
            Delay = FromSerDouble(ser.Delay);
            FitSpectraRangeOn = FromSerBool(ser.FitSpectraRangeOn);
            FromSerObject(FlashLampSettings, ser.FlashLampSettings);
            FromSerObject(FldSignalA, ser.FldSignalA);
            IsOutputDataDelayOn = FromSerBool(ser.IsOutputDataDelayOn);
            FromSerObject(MultiWavelengthSettings, ser.MultiWavelengthSettings);
            Peakwidth = FromSerInt(ser.Peakwidth);
            PMTGain = FromSerInt(ser.PMTGain);
            Polarity = FromSerInt(ser.Polarity);
            FromSerObject(ScanSettings, ser.ScanSettings);
            // For infrastructure data, the phosphorescence settings are read as stored. Otherwise
            // the call also receives the default method's phosphorescence settings and the
            // PhosphorescenceModeSettingsSpecified flag. That flag is computed from the
            // AcquisitionMode set above, so reading the acquisition mode later would change which
            // inputs this call gets.
            if (ContainsInfrastructureData)
                FromSerObject(PhosphorescenceModeSettings, ser.PhosphorescenceModeSettings);
            else
                FromSerObject(PhosphorescenceModeSettings, ser.PhosphorescenceModeSettings, ((FldMethod)Default).PhosphorescenceModeSettings, PhosphorescenceModeSettingsSpecified);
        }

        /// <summary>
        /// Writes every setting into the serializer object after the base copy; serObj must be a
        /// Serializer.FldMethod.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Invoke our base class copy operation
            base.OnCopyToSerializer(serObj);

            Serializer.FldMethod ser = (Serializer.FldMethod)serObj;
            // Acquisition mode values outside the three mapped cases throw ArgumentException here.
            ser.AcquisitionMode = MapAcquisitionMode(AcquisitionMode);
            // Both analog outputs are written with the shared serializer type from the LC base
            // library, not a detector-specific type.
            ser.AnalogOutput1 = ToSerObject<LCBaseBO.Serializer.AnalogOutputType>(AnalogOutput1);
            ser.AnalogOutput2 = ToSerObject<LCBaseBO.Serializer.AnalogOutputType>(AnalogOutput2);
            ser.AnalogOutputSourceChannel1 = AnalogOutputSourceChannel1;
            ser.AnalogOutputSourceChannel2 = AnalogOutputSourceChannel2;
            ser.BaselineBehaviourMode = Helper.MapBaselineBehavior(BaselineBehaviourMode);
            ser.Delay = Delay;
            ser.FitSpectraRangeOn = FitSpectraRangeOn;
            ser.FlashLampSettings = ToSerObject<Serializer.FlashLampSettingsType>(FlashLampSettings);
            ser.FldSignalA = ToSerObject<Serializer.FldSignalAType>(FldSignalA);
            ser.IsOutputDataDelayOn = IsOutputDataDelayOn;
            ser.MultiWavelengthSettings = ToSerObject<Serializer.MultiWavelengthSettingsType>(MultiWavelengthSettings);
            ser.Peakwidth = Peakwidth;
            ser.PMTGain = PMTGain;
            ser.Polarity = Polarity;
            ser.ScanSettings = ToSerObject<Serializer.ScanSettingsType>(ScanSettings);
            // The phosphorescence settings are written together with the
            // PhosphorescenceModeSettingsSpecified flag, which is true only in
            // Phosphorescence_Mode.
            ser.PhosphorescenceModeSettings = ToSerObject<Serializer.PhosphorescenceModeSettingsType>(PhosphorescenceModeSettings, PhosphorescenceModeSettingsSpecified);
        }

        #endregion

        #region configuration class

        /// <summary>
        /// Private configuration type that CreateMethodConfiguration returns; the base framework
        /// calls its two CreateMethod overrides to get FldMethod instances.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Nested using by design.")]
        private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }

            /// <summary>
            /// Creates a method businessobject of my type.
            /// </summary>
            /// <param name="type">Determines the business object type to create.</param>
            /// <returns>The created business object.</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Params are validated in base method")]
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                // Passes this configuration to the data-type constructor, so every method created
                // here is bound to this configuration instance.
                return new FldMethod(this, type);
            }

            /// <summary>
            /// Creates a method businessobject of my type.
            /// </summary>
            /// <param name="lower">The lower limit to build up the new businessobject from.</param>
            /// <param name="upper">The upper limit to build up the new businessobject from.</param>
            /// <param name="fullDefault">The full default to build up the new businessobject from.</param>
            /// <param name="defaultData">The default data to build up the new businessobject from.</param>
            /// <returns>The created business object.</returns>
            [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Params are validated in base method")]
            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                // All four reference methods must be FldMethod instances, or the casts throw
                // before construction begins.
                return new FldMethod(this, (FldMethod)lower, (FldMethod)upper, (FldMethod)fullDefault, (FldMethod)defaultData);
            }
        }

        #endregion
    }

    #endregion
}
