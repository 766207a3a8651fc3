/*
 * Models one fraction-collector method: collection parameters, a trigger mode, a fill volume and a
 * list of peak detectors, checked and adapted against the configuration of the installed device.
 * Five optional parameters each pair a Specified flag, computed from the configuration in Init and
 * OnConfigChange, with a private Valid flag that records whether the method really holds a value.
 * OnIsConsistentWithConfig compares the two flags and matches method detectors with configured
 * ones. OnAdaptToConfig then aligns the Valid flags, fills gaps from FullDefault and rebuilds the
 * detector list in configuration order. Copy and serializer methods move values and Valid flags
 * between instances and the serializer type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    #region Method
    /// <summary>
    /// Each optional parameter (ContactControlAdjustment, UseMassBasedFractionCollection,
    /// RinseNeedleAtStartOfCollection, RinseNeedleBetweenCollection, RecoveryOnTheTrack) has three
    /// members: the value, a public read-only XxxSpecified flag derived from the configuration, and
    /// a private m_xxxValid flag. A parameter is consistent when both flags agree. Every setter
    /// raises PropertyChanged only when the stored value actually changes.
    /// </summary>
    public sealed class FractionCollectorMethod : LCMethodBaseType, IFractionCollectorMethod
    {
        #region Create
        /// <summary>
        /// Builds a new list on every call, so callers may change it freely. Each entry pairs a
        /// resource string with a FractionCollectorTriggerModeEnum value. The "Number_Of_Fractions"
        /// text maps to Time_Based_Number_Of_Fractions and the "Timeslices" text to
        /// Time_Based_Timeslices.
        /// </summary>
        public static List<EnumerationValue> GetTriggerModeEnumStringList() 
        {            
            List<EnumerationValue> a = new List<EnumerationValue>() {
                           new EnumerationValue(FractionCollectorMethodResources.Enum_TriggerModeEnum_Off, FractionCollectorTriggerModeEnum.Off),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_TriggerModeEnum_Peak_Based, FractionCollectorTriggerModeEnum.Peak_Based),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_TriggerModeEnum_Number_Of_Fractions, FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_TriggerModeEnum_Timeslices, FractionCollectorTriggerModeEnum.Time_Based_Timeslices)
                       };

            return a;
        }

        /// <summary>
        /// Same four choices as GetTriggerModeEnumStringList, but typed as MethodTriggerModeEnum,
        /// which is the type of the Mode that ChangeTriggerMode timetable entries carry.
        /// </summary>
        public static List<EnumerationValue> GetMethodTriggerModeEnumStringList()
        {            
            List<EnumerationValue> a = new List<EnumerationValue>() {
                           new EnumerationValue(FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Off, MethodTriggerModeEnum.Off),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Peak_Based, MethodTriggerModeEnum.Peak_Based),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Number_Of_Fractions, MethodTriggerModeEnum.Time_Based_Number_Of_Fractions),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Timeslices, MethodTriggerModeEnum.Time_Based_Timeslices)
                       };

            return a;
        }

        /// <summary>
        /// Two choices: the fill volume taken as configured, or an explicitly set volume.
        /// </summary>
        public static List<EnumerationValue> GetFillVolumeEnumStringList()
        {
            List<EnumerationValue> a = new List<EnumerationValue>() {
                           new EnumerationValue(FractionCollectorMethodResources.Enum_FillVolumeEnum_AsConfigured, FractionCollectorFillVolumeEnum.AsConfigured),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_FillVolumeEnum_VolumeSet, FractionCollectorFillVolumeEnum.VolumeSet),                   
                       };

            return a;
        }

        /// <summary>
        /// Pairs the not-ready texts with the two NotReadyTemperatureModeEnum values: analysis
        /// allowed at any temperature, or only within the temperature range.
        /// </summary>
        public static List<EnumerationValue> GetControlNotReadyTemperatureModeEnumStringList()
        {
            List<EnumerationValue> a = new List<EnumerationValue>() {
                           new EnumerationValue(FractionCollectorMethodResources.String_NotReadyMode_EnableAnalysisWithAnyTemperature, NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature),
                           new EnumerationValue(FractionCollectorMethodResources.String_NotReadyMode_EnableAnalysisWithinTemperatureRange, NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange),
                       };

            return a;
        }

        /// <summary>
        /// Two choices: temperature not controlled, or set to a value.
        /// </summary>
        public static List<EnumerationValue> GetSetTemperatureModeEnumStringList()
        {
            List<EnumerationValue> a = new List<EnumerationValue>() {
                           new EnumerationValue(FractionCollectorMethodResources.Enum_SetTemperature_NotControlled, SetTemperatureModeEnum.NotControlled),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_SetTemperature_Set, SetTemperatureModeEnum.Set)
                       };

            return a;
        }

        /// <summary>
        /// And/Or choices for combining several peak detectors. Only these two values survive
        /// MapPeakDetectorMode.
        /// </summary>
        public static List<EnumerationValue> GetPeakDetectorModeEnumStringList()
        {
            List<EnumerationValue> a = new List<EnumerationValue>() {
                           new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectorModeEnum_And, PeakDetectorModeEnum.And),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectorModeEnum_Or, PeakDetectorModeEnum.Or),
                       };

            return a;
        }

        /// <summary>
        /// Four detection modes. The Off value is also what CheckDetectors uses to lower the
        /// severity for a surplus detector.
        /// </summary>
        public static List<EnumerationValue> GetPeakDetectionModeEnumStringList()
        {
            List<EnumerationValue> a = new List<EnumerationValue>()
                       {
                           new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectionModeEnum_Off, PeakDetectionModeEnum.Off),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectionModeEnum_Slope, PeakDetectionModeEnum.Slope),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectionModeEnum_Threshold, PeakDetectionModeEnum.Threshold),
                           new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectionModeEnum_Threshold_And_Slope, PeakDetectionModeEnum.Threshold_And_Slope),
                       };

            return a;
        }

        /// <summary>
        /// Lists the timetable functions that the given configuration allows. ChangeTriggerMode is
        /// always present and comes first. The other two entries depend on hardware flags, so the
        /// list has one to three entries. For example, a configuration with micro-scale support but
        /// no external contacts board gives two entries.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(FractionCollectorConfig configuration)
        {
            List<TimetableFunctionMapping> a = new List<TimetableFunctionMapping>();
            a.Add(new TimetableFunctionMapping(typeof(ChangeTriggerMode), FractionCollectorMethodResources.TT_ChangeTriggerMode));
            // Contact control adjustment is offered under the same micro-scale capability that
            // sets ContactControlAdjustmentSpecified, so the timetable and the method parameter
            // appear together.
            if (configuration.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
            {
                a.Add(new TimetableFunctionMapping(typeof(ChangeContactControlAdjustment), FractionCollectorMethodResources.TT_ChangeContactControlAdjustment));
            }

            if (configuration.IsExternalContactsBoardInstalled)
            {
                a.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), FractionCollectorMethodResources.TT_ChangeExternalContacts));
            }

            return a;
        }

        /// <summary>
        /// Entry point through which the framework gets the factory that builds
        /// FractionCollectorMethod instances for a given configuration.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Factory the base method configuration uses to create instances. Each overload forwards
        /// to the matching internal constructor.
        /// </summary>
        private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new FractionCollectorMethod(this, type);
            }

            /// <summary>
            /// All four reference methods are cast to FractionCollectorMethod, so passing another
            /// method type throws InvalidCastException.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new FractionCollectorMethod(this, (FractionCollectorMethod)lower, (FractionCollectorMethod)upper, (FractionCollectorMethod)fullDefault, (FractionCollectorMethod)defaultData);
            }
        }

        /// <summary>
        /// Computes all five Specified flags from Configuration. It must run after the base
        /// constructor has set Configuration, and Configuration must be a FractionCollectorConfig
        /// or the casts in the Update methods throw.
        /// </summary>
        private void Init()
        {
            UpdateContactControlAdjustmentSpecified();
            UpdateUseMassBasedFractionCollectionSpecified();
            UpdateRinseNeedleAtStartOfCollectionSpecified();
            UpdateRinseNeedleBetweenCollectionSpecified();
            UpdateRecoveryOnTheTrackSpecified();
        }

        /// <summary>
        /// Builds a method of the given data type and gives each nested object the same type.
        /// </summary>
        internal FractionCollectorMethod(IMethodConfiguration configuration,
            MethodPart.DataType type)
            : base(configuration, type)
        {
            // Each nested part receives this instance as its parent. Registering them with the
            // base class lets the framework include them in its handling of nested objects.
            m_fractionTriggerModeField = new FractionTriggerModeType(this, type);
            m_fillVolumeField = new FillVolumeType(this, type);
            m_peakDetectorsField = new FractionCollectorMethodPeakDetectors(this, type);

            RegisterNestedObject(m_fractionTriggerModeField);
            RegisterNestedObject(m_fillVolumeField);
            RegisterNestedObject(m_peakDetectorsField);

            // Init runs last so the Specified flags see the configuration that the base
            // constructor stored.
            Init();
        }

        /// <summary>
        /// Builds a method from four reference methods. Each nested part is built from the
        /// corresponding part of those four, so all four must be fully constructed and non-null.
        /// </summary>
        internal FractionCollectorMethod(IMethodConfiguration configuration,
            FractionCollectorMethod lower, FractionCollectorMethod upper, FractionCollectorMethod fullDefault, FractionCollectorMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            m_fractionTriggerModeField = new FractionTriggerModeType(this, lower.FractionTriggerMode, upper.FractionTriggerMode, fullDefault.FractionTriggerMode, defaultData.FractionTriggerMode);
            m_fillVolumeField = new FillVolumeType(this, lower.FillVolume, upper.FillVolume, fullDefault.FillVolume, defaultData.FillVolume);
            m_peakDetectorsField = new FractionCollectorMethodPeakDetectors(this, lower.PeakDetectors, upper.PeakDetectors, fullDefault.PeakDetectors, defaultData.PeakDetectors);

            RegisterNestedObject(m_fractionTriggerModeField);
            RegisterNestedObject(m_fillVolumeField);
            RegisterNestedObject(m_peakDetectorsField);

            Init();
        }
        #endregion

        #region Mapping      
        /// <summary>
        /// Converts the serializer's And/Or enum to the business enum. Any other value throws a
        /// plain Exception, which aborts OnCopyFromSerializer.
        /// </summary>
        private static PeakDetectorModeEnum MapPeakDetectorMode(Serializer.PeakDetectorModeEnum src)
        {
            switch (src)
            {
                case Serializer.PeakDetectorModeEnum.And: return PeakDetectorModeEnum.And;
                case Serializer.PeakDetectorModeEnum.Or: return PeakDetectorModeEnum.Or;
                default: throw new Exception("invalid PeakDetectorModeEnum");
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used by OnCopyToSerializer. Both directions must list the
        /// same values, or a round trip throws.
        /// </summary>
        private static Serializer.PeakDetectorModeEnum MapPeakDetectorMode(PeakDetectorModeEnum src)
        {
            switch (src)
            {
                case PeakDetectorModeEnum.And: return Serializer.PeakDetectorModeEnum.And;
                case PeakDetectorModeEnum.Or: return Serializer.PeakDetectorModeEnum.Or;
                default: throw new Exception("invalid PeakDetectorModeEnum");
            }
        }
        
        #endregion Mapping

        #region Config

        private void UpdateConfigBackingFields()
        { 
        }

        /// <summary>
        /// Runs the base handling first and then recomputes every Specified flag, so later
        /// consistency checks compare the Valid flags with the new hardware. The values and Valid
        /// flags themselves stay unchanged until OnAdaptToConfig runs.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
            UpdateContactControlAdjustmentSpecified();
            UpdateUseMassBasedFractionCollectionSpecified();
            UpdateRinseNeedleAtStartOfCollectionSpecified();
            UpdateRinseNeedleBetweenCollectionSpecified();
            UpdateRecoveryOnTheTrackSpecified();
        }
        #endregion Config
       
        #region AccessProperties

        /// <summary>
        /// The stored adjustment value. It is meaningful only while m_contactControlAdjustmentValid
        /// is true.
        /// </summary>
        private double m_contactControlAdjustmentField;
        /// <summary>
        /// Records whether the method holds this value. OnAdaptToConfig, OnCopyFrom and
        /// OnCopyFromSerializer set it, and OnIsConsistentWithConfig compares it with
        /// ContactControlAdjustmentSpecified.
        /// </summary>
        private bool m_contactControlAdjustmentValid;
        public double ContactControlAdjustment
        {
            get { return m_contactControlAdjustmentField; }
            set
            {
                // Exact double comparison: any different value, however small the difference,
                // raises PropertyChanged.
                if (m_contactControlAdjustmentField != value)
                {
                    m_contactControlAdjustmentField = value;
                    OnPropertyChanged("ContactControlAdjustment");
                }
            }
        }

        private void UpdateContactControlAdjustmentSpecified()
        {
            // The adjustment exists only on devices whose capabilities report micro-scale support.
            // RecoveryOnTheTrack uses the same test.
            this.ContactControlAdjustmentSpecified = ((FractionCollectorConfig)Configuration).DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported;
        }

        private bool m_contactControlAdjustmentSpecified;
        /// <summary>
        /// The private setter keeps the flag tied to configuration; only Init and OnConfigChange
        /// write it, through UpdateContactControlAdjustmentSpecified.
        /// </summary>
        public bool ContactControlAdjustmentSpecified
        {
            get { return m_contactControlAdjustmentSpecified; }
            private set
            {
                if (m_contactControlAdjustmentSpecified != value)
                {
                    m_contactControlAdjustmentSpecified = value;
                    OnPropertyChanged("ContactControlAdjustmentSpecified");
                }
            }
        }


        private FractionTriggerModeType m_fractionTriggerModeField;
        /// <summary>
        /// Nested object created in the constructor and never replaced. OnCopyFrom and
        /// OnCopyFromSerializer change its contents in place.
        /// </summary>
        public FractionTriggerModeType FractionTriggerMode
        {
            get
            {
                return m_fractionTriggerModeField;
            }
        }

        /// <summary>
        /// Explicit interface member that exposes the same object as IFractionTriggerMode.
        /// </summary>
        IFractionTriggerMode IFractionCollectorMethod.FractionTriggerMode 
        {
            get
            {
                return this.FractionTriggerMode;
            }
        }

        private PeakDetectorModeEnum m_peakDetectorModeField;
        /// <summary>
        /// Unlike the five optional parameters, this value has no Specified or Valid flag, so it is
        /// always copied and always serialized.
        /// </summary>
        public PeakDetectorModeEnum PeakDetectorMode
        {
            get
            {
                return m_peakDetectorModeField;
            }
            set
            {                
                if (m_peakDetectorModeField != value)
                {
                    m_peakDetectorModeField = value;
                    OnPropertyChanged("PeakDetectorMode");
                }
            }
        }

        /// <summary>
        /// Nested object created in the constructor and never replaced; it is updated only through
        /// CopyFrom and FromSerializer.
        /// </summary>
        private FillVolumeType m_fillVolumeField;
        public FillVolumeType FillVolume
        {
            get
            {
                return m_fillVolumeField;
            }
        }
        IFillVolume IFractionCollectorMethod.FillVolume 
        {
            get
            {
                return this.FillVolume;
            }
        }
        /// <summary>
        /// Value and Valid flag for mass-based collection. The Specified side comes from whether
        /// the configuration reports an MSD as installed.
        /// </summary>
        private bool m_useMassBasedFractionCollectionField;
        private bool m_useMassBasedFractionCollectionValid;
        /// <summary>
        /// Returns a fixed identifier and has no setter, so it is never copied or serialized. The
        /// attributes keep it out of limit checks and reports.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MassBasedFractionCollectionTriggerSourceID
        {
            get
            {
                return "UIB.Digital1.MSD";
            }
        }
        /// <summary>
        /// Also excluded from limit checks and reports. Consistency with the configuration is still
        /// checked through UseMassBasedFractionCollectionSpecified.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool UseMassBasedFractionCollection
        {
            get { return m_useMassBasedFractionCollectionField; }
            set
            {
                if (m_useMassBasedFractionCollectionField != value)
                {
                    m_useMassBasedFractionCollectionField = value;                    
                    OnPropertyChanged("UseMassBasedFractionCollection");
                }
            }
        }

        private void UpdateUseMassBasedFractionCollectionSpecified()
        {
            // Unlike the other four flags, this one depends on installed hardware
            // (IsMSDInstalled), not on a capability of the device.
            UseMassBasedFractionCollectionSpecified = ((FractionCollectorConfig)Configuration).IsMSDInstalled;
        }

        private bool m_useMassBasedFractionCollectionSpecified;
        public bool UseMassBasedFractionCollectionSpecified
        {
            get { return m_useMassBasedFractionCollectionSpecified; }
            private set
            {
                if (m_useMassBasedFractionCollectionSpecified != value)
                {
                    m_useMassBasedFractionCollectionSpecified = value;
                    OnPropertyChanged("UseMassBasedFractionCollectionSpecified");
                }
            }
        }

        /// <summary>
        /// Value and Valid flag for rinsing the needle at the start of collection. The parameter is
        /// specified only on devices that report analytical-scale support.
        /// </summary>
        private bool m_rinseNeedleAtStartOfCollectionField;
        private bool m_rinseNeedleAtStartOfCollectionValid;
        public bool RinseNeedleAtStartOfCollection
        {
            get { return m_rinseNeedleAtStartOfCollectionField; }
            set
            {
                if (m_rinseNeedleAtStartOfCollectionField != value)
                {
                    m_rinseNeedleAtStartOfCollectionField = value;
                    OnPropertyChanged("RinseNeedleAtStartOfCollection");
                }
            }
        }

        private void UpdateRinseNeedleAtStartOfCollectionSpecified()
        {
            // Uses the same analytical-scale test as RinseNeedleBetweenCollection, so the two
            // rinse options always switch on or off together.
            RinseNeedleAtStartOfCollectionSpecified = ((FractionCollectorConfig)Configuration).DeviceCapability.SupportedFractionCollectorCapabilities.IsAnalyticalScaleSupported;
        }

        private bool m_rinseNeedleAtStartOfCollectionSpecified;
        public bool RinseNeedleAtStartOfCollectionSpecified
        {
            get { return m_rinseNeedleAtStartOfCollectionSpecified; }
            private set
            {
                if (m_rinseNeedleAtStartOfCollectionSpecified != value)
                {
                    m_rinseNeedleAtStartOfCollectionSpecified = value;
                    OnPropertyChanged("RinseNeedleAtStartOfCollectionSpecified");
                }
            }
        }

        /// <summary>
        /// Value and Valid flag for rinsing between collections. It follows the same
        /// Specified/Valid pattern as the other optional parameters.
        /// </summary>
        private bool m_rinseNeedleBetweenCollectionField;
        private bool m_rinseNeedleBetweenCollectionValid;
        public bool RinseNeedleBetweenCollection
        {
            get { return m_rinseNeedleBetweenCollectionField; }
            set
            {
                if (m_rinseNeedleBetweenCollectionField != value)
                {
                    m_rinseNeedleBetweenCollectionField = value;
                    OnPropertyChanged("RinseNeedleBetweenCollection");
                }
            }
        }

        private void UpdateRinseNeedleBetweenCollectionSpecified()
        {
            RinseNeedleBetweenCollectionSpecified = ((FractionCollectorConfig)Configuration).DeviceCapability.SupportedFractionCollectorCapabilities.IsAnalyticalScaleSupported;
        }

        private bool m_rinseNeedleBetweenCollectionSpecified;
        public bool RinseNeedleBetweenCollectionSpecified
        {
            get { return m_rinseNeedleBetweenCollectionSpecified; }
            private set
            {
                if (m_rinseNeedleBetweenCollectionSpecified != value)
                {
                    m_rinseNeedleBetweenCollectionSpecified = value;
                    OnPropertyChanged("RinseNeedleBetweenCollectionSpecified");
                }
            }
        }

        /// <summary>
        /// Value and Valid flag for recovery on the track. It is specified under the same
        /// micro-scale capability as ContactControlAdjustment.
        /// </summary>
        private bool m_recoveryOnTheTrackField;
        private bool m_recoveryOnTheTrackValid;
        public bool RecoveryOnTheTrack
        {
            get { return m_recoveryOnTheTrackField; }
            set
            {
                if (m_recoveryOnTheTrackField != value)
                {
                    m_recoveryOnTheTrackField = value;
                    OnPropertyChanged("RecoveryOnTheTrack");
                }
            }
        }

        private void UpdateRecoveryOnTheTrackSpecified()
        {
            RecoveryOnTheTrackSpecified = ((FractionCollectorConfig)Configuration).DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported;
        }

        private bool m_recoveryOnTheTrackSpecified;
        public bool RecoveryOnTheTrackSpecified
        {
            get { return m_recoveryOnTheTrackSpecified; }
            private set
            {
                if (m_recoveryOnTheTrackSpecified != value)
                {
                    m_recoveryOnTheTrackSpecified = value;
                    OnPropertyChanged("RecoveryOnTheTrackSpecified");
                }
            }
        }
       
        /// <summary>
        /// Holds the per-detector settings. AdaptDetectorsToConfig rebuilds its list in
        /// configuration order, and CheckDetectors compares it with the configured detectors.
        /// </summary>
        private FractionCollectorMethodPeakDetectors m_peakDetectorsField;
        public FractionCollectorMethodPeakDetectors PeakDetectors
        {
            get
            {
                return m_peakDetectorsField;
            }
        }
        /// <summary>
        /// Explicit interface member that exposes the same object as
        /// IFractionCollectorMethodPeakDetectors.
        /// </summary>
        IFractionCollectorMethodPeakDetectors IFractionCollectorMethod.PeakDetectors 
        {
            get
            {
                return this.PeakDetectors;
            }
        }

        /// <summary>
        /// Display unit for ContactControlAdjustment. OnCopyFrom copies it, but OnCopyToSerializer
        /// does not write it, so it does not survive a serializer round trip.
        /// </summary>
        private string m_contactControlAdjustment_UnitField;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ContactControlAdjustment_Unit
        {
            get { return m_contactControlAdjustment_UnitField; }
            set
            {
                if (m_contactControlAdjustment_UnitField != value)
                {
                    m_contactControlAdjustment_UnitField = value;
                    OnPropertyChanged("ContactControlAdjustment_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for showing ContactControlAdjustment. Like the unit, it is copied between
        /// instances but not serialized.
        /// </summary>
        private string m_contactControlAdjustment_FormatStringField;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ContactControlAdjustment_FormatString
        {
            get { return m_contactControlAdjustment_FormatStringField; }
            set
            {
                if (m_contactControlAdjustment_FormatStringField != value)
                {
                    m_contactControlAdjustment_FormatStringField = value;
                    OnPropertyChanged("ContactControlAdjustment_FormatString");
                }
            }
        }

        /// <summary>
        /// Input mask for entering ContactControlAdjustment. It is handled the same way as the unit
        /// and format string.
        /// </summary>
        private string m_contactControlAdjustment_InputMaskField;
        [IncludeIntoReport(false)] 
        [NoLimitCheck(true)]
        public string ContactControlAdjustment_InputMask
        {
            get { return m_contactControlAdjustment_InputMaskField; }
            set
            {
                if (m_contactControlAdjustment_InputMaskField != value)
                {
                    m_contactControlAdjustment_InputMaskField = value;
                    OnPropertyChanged("ContactControlAdjustment_InputMask");
                }
            }
        }
        #endregion AccessProperties
       

        #region Validation

        /// <summary>
        /// Starts from the base result and raises it step by step through the ref parameter. Each
        /// optional parameter gets a missing check and an unnecessary check that compare its
        /// Specified flag with its Valid flag. The detector check runs between RecoveryOnTheTrack
        /// and UseMassBasedFractionCollection.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            // Missing cases are always AutomaticallyResolvable, because OnAdaptToConfig fills them
            // from FullDefault.
            CheckIfMissing("ContactControlAdjustment", FractionCollectorMethodResources.Property_ContactControlAdjustment, this.ContactControlAdjustmentSpecified, this.m_contactControlAdjustmentValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            // For ContactControlAdjustment, an unnecessary value is always automatically
            // resolvable, whatever the stored number.
            CheckIfUnnecessary("ContactControlAdjustment", FractionCollectorMethodResources.Property_ContactControlAdjustment, this.ContactControlAdjustmentSpecified, this.m_contactControlAdjustmentValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            CheckIfMissing("RinseNeedleAtStartOfCollection", FractionCollectorMethodResources.Property_RinseNeedleAtStartOfCollection, this.RinseNeedleAtStartOfCollectionSpecified, this.m_rinseNeedleAtStartOfCollectionValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            // An unnecessary option that is switched on raises only a warning, because dropping it
            // changes behavior. One that is off is just removed automatically. The same rule
            // applies to RinseNeedleBetweenCollection, RecoveryOnTheTrack and
            // UseMassBasedFractionCollection.
            CheckIfUnnecessary("RinseNeedleAtStartOfCollection", FractionCollectorMethodResources.Property_RinseNeedleAtStartOfCollection, this.RinseNeedleAtStartOfCollectionSpecified, this.m_rinseNeedleAtStartOfCollectionValid, inconsistencies, ref result, this.RinseNeedleAtStartOfCollection ? ResolutionEnum.WarningIfNotResolved : ResolutionEnum.AutomaticallyResolvable);
            CheckIfMissing("RinseNeedleBetweenCollection", FractionCollectorMethodResources.Property_RinseNeedleBetweenCollection, this.RinseNeedleBetweenCollectionSpecified, this.m_rinseNeedleBetweenCollectionValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("RinseNeedleBetweenCollection", FractionCollectorMethodResources.Property_RinseNeedleBetweenCollection, this.RinseNeedleBetweenCollectionSpecified, this.m_rinseNeedleBetweenCollectionValid, inconsistencies, ref result, this.RinseNeedleBetweenCollection ? ResolutionEnum.WarningIfNotResolved : ResolutionEnum.AutomaticallyResolvable);
            CheckIfMissing("RecoveryOnTheTrack", FractionCollectorMethodResources.Property_RecoveryOnTheTrack, this.RecoveryOnTheTrackSpecified, this.m_recoveryOnTheTrackValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("RecoveryOnTheTrack", FractionCollectorMethodResources.Property_RecoveryOnTheTrack, this.RecoveryOnTheTrackSpecified, this.m_recoveryOnTheTrackValid, inconsistencies, ref result, this.RecoveryOnTheTrack ? ResolutionEnum.WarningIfNotResolved : ResolutionEnum.AutomaticallyResolvable);
            // Adds detector mismatches and can raise result even when no entry is added, for
            // example when the same detectors appear in a different order.
            CheckDetectors(ref result, inconsistencies);
            CheckIfMissing("UseMassBasedFractionCollection", FractionCollectorMethodResources.Property_UseMassBasedFractionCollection, this.UseMassBasedFractionCollectionSpecified, this.m_useMassBasedFractionCollectionValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("UseMassBasedFractionCollection", FractionCollectorMethodResources.Property_UseMassBasedFractionCollection, this.UseMassBasedFractionCollectionSpecified, this.m_useMassBasedFractionCollectionValid, inconsistencies, ref result, this.UseMassBasedFractionCollection ? ResolutionEnum.WarningIfNotResolved : ResolutionEnum.AutomaticallyResolvable);

            return result;
        }

        /// <summary>
        /// Makes the detector list match config.PeakDetectors entry for entry. The two branches
        /// depend on ContainsInfrastructureData.
        /// </summary>
        private void AdaptDetectorsToConfig()
        {
            IFractionCollectorConfiguration config = (IFractionCollectorConfiguration)this.Configuration;
            IFractionCollectorCapability deviceCapability = ((IFractionCollectorDeviceCapability)this.Configuration.DeviceCapability).SupportedFractionCollectorCapabilities;
            // In this branch every configured detector gets a new entry built from the first
            // existing method detector. PeakDetector must therefore hold at least one entry, or
            // the index [0] throws.
            if (ContainsInfrastructureData)
            {
                // The template is removed from the list by Clear but is still referenced here. Its
                // type and ordinal are overwritten on each pass before it is copied into a new
                // entry.
                PeakDetectorMethodType templatePeakDetector = PeakDetectors.PeakDetector[0];
                PeakDetectors.PeakDetector.Clear();
                foreach (PeakDetectorType configPeakDetector in config.PeakDetectors)
                {
                    templatePeakDetector.DetectorType = configPeakDetector.DetectorType;
                    templatePeakDetector.DetectorOrdinal = configPeakDetector.DetectorOrdinal;
                    // The current Count is the new entry's index, so entries get the indices 0, 1,
                    // 2 in configuration order.
                    PeakDetectors.PeakDetector.Add(PeakDetectors.CreateNewPeakDetector(templatePeakDetector, PeakDetectors.PeakDetector.Count));
                }
            }
            else
            {
                // Maps a detector key to its configuration position. The key is the DetectorType
                // text followed by the ordinal, for example a type "DAD" with ordinal 1 gives
                // "DAD1". Two configured detectors with the same key make Dictionary.Add throw
                // ArgumentException.
                Dictionary<string, int> indexSearchDict = new Dictionary<string, int>() { };
                List<PeakDetectorMethodType> reorderList = new List<PeakDetectorMethodType>();
                List<PeakDetectorType> configPeakDetectors = new List<PeakDetectorType>();
                int i = 0;
                foreach (PeakDetectorType configPeakDetector in config.PeakDetectors)
                {
                    // reorderList gets one null slot per configured detector. A slot stays null
                    // until a matching method detector fills it.
                    indexSearchDict.Add(configPeakDetector.DetectorType.ToString() + configPeakDetector.DetectorOrdinal.ToString(), i++);
                    reorderList.Add(null);
                    configPeakDetectors.Add(configPeakDetector);
                }

                List<PeakDetectorMethodType> garbageCollectionList = new List<PeakDetectorMethodType>();
                foreach (PeakDetectorMethodType methodPeakDetector in PeakDetectors.PeakDetector)
                {
                    garbageCollectionList.Add(methodPeakDetector);
                    try
                    {
                        // A method detector whose key is not configured makes the lookup throw
                        // KeyNotFoundException. The exception is caught, so that detector is left
                        // out of the rebuilt list. If two method detectors share a key, the later
                        // one takes the slot.
                        i = indexSearchDict[methodPeakDetector.DetectorType.ToString() + methodPeakDetector.DetectorOrdinal.ToString()];
                        reorderList[i] = methodPeakDetector;
                    }
                    catch
                    {
                    }
                }

                // Rebuild example: configured [A1, B1] and method [B1, C1] give reorderList [null,
                // B1]. The list becomes [new detector at 0, existing B1], and C1 is dropped.
                PeakDetectors.PeakDetector.Clear();
                for (int id = 0; id < reorderList.Count; id++)
                {
                    if (reorderList[id] == null)
                    {
                        // A configured detector with no match gets a fresh entry with no template,
                        // at its configuration index.
                        reorderList[id] = PeakDetectors.CreateNewPeakDetector(null, id);
                    }

                    PeakDetectors.PeakDetector.Add(reorderList[id]);
                } 
            }
        }

        /// <summary>
        /// Pairs method detectors with configured detectors by type and ordinal and reports what is
        /// left on either side. Working copies are used and set to null, so the real collections
        /// are never changed.
        /// </summary>
        private void CheckDetectors(ref ResolutionEnum result, IList<BOValidationError> inconsistencies)
        {
            IFractionCollectorConfiguration configurationPart = (IFractionCollectorConfiguration)this.Configuration;
            IFractionCollectorCapability deviceCapability = ((IFractionCollectorDeviceCapability)Configuration.DeviceCapability).SupportedFractionCollectorCapabilities;
           
            List<PeakDetectorMethodType> methodOnlyDetector = new List<PeakDetectorMethodType>() { };
            foreach (var element in PeakDetectors.PeakDetector)
            {
                methodOnlyDetector.Add(element);
            }
            
            List<PeakDetectorType> configOnlyDetector = new List<PeakDetectorType>() { };
            foreach (var element in configurationPart.PeakDetectors)
            {
                configOnlyDetector.Add(element);
            }

            // Each method detector pairs with at most one configured detector, the first unmatched
            // one with the same type and ordinal. A configured detector is likewise consumed by
            // its first match.
            for (int methodDetectorIndex = 0; methodDetectorIndex < methodOnlyDetector.Count; methodDetectorIndex++)
            {
                if (methodOnlyDetector[methodDetectorIndex] == null)
                {
                    continue;
                }

                for (int configDetectorIndex = 0; configDetectorIndex < configOnlyDetector.Count; configDetectorIndex++)
                {
                    // The method entry may already be null from a match earlier in this inner
                    // loop. Skipping it stops one method detector from also consuming a later
                    // configured duplicate.
                    if (methodOnlyDetector[methodDetectorIndex] == null || configOnlyDetector[configDetectorIndex] == null)
                    {
                        continue;
                    }
                    if (methodOnlyDetector[methodDetectorIndex].DetectorType == configOnlyDetector[configDetectorIndex].DetectorType && methodOnlyDetector[methodDetectorIndex].DetectorOrdinal == configOnlyDetector[configDetectorIndex].DetectorOrdinal)
                    {
                        methodOnlyDetector[methodDetectorIndex] = null;
                        configOnlyDetector[configDetectorIndex] = null;
                        // Both sides exist but at different positions, for example method [MSD1,
                        // DAD1] against configured [DAD1, MSD1]. No entry is added, but result
                        // rises to at least AutomaticallyResolvable so that OnAdaptToConfig
                        // reorders the list.
                        if ((methodDetectorIndex != configDetectorIndex) && (result < ResolutionEnum.AutomaticallyResolvable))
                        {
                            result = ResolutionEnum.AutomaticallyResolvable;
                        }
                    }
                }
            }

            // remaining detectors are to be removed
            for (int i = 0; i < methodOnlyDetector.Count; i++)
            {
                // A method detector with no configured match. It is reported only when an
                // inconsistency list was given; with a null list, result is not raised for it.
                if (methodOnlyDetector[i] != null)
                {
                    if (inconsistencies != null)
                    {
                        // The false/true pair passes "not specified but present". Removing a
                        // detector is automatic when it is switched off or the overall trigger
                        // mode is Off. Otherwise it blocks with ErrorIfNotResolved, because
                        // collection would depend on it.
                        CheckIfUnnecessary("PeakDetectors", methodOnlyDetector[i].DetectorType.ToString(), false, true, inconsistencies, ref result, ((methodOnlyDetector[i].Mode == PeakDetectionModeEnum.Off) || (this.FractionTriggerMode.Mode == FractionCollectorTriggerModeEnum.Off)) ? ResolutionEnum.AutomaticallyResolvable : ResolutionEnum.ErrorIfNotResolved);
                    }
                    methodOnlyDetector[i] = null;
                }
            }

            // remaining detectors are to be added
            for (int i = 0; i < configOnlyDetector.Count; i++)
            {
                if (configOnlyDetector[i] != null)
                {
                    if (inconsistencies != null)
                    {
                        // A configured detector missing from the method. The true/false pair
                        // passes "specified but absent", which is always automatically resolvable
                        // because adaptation creates it.
                        CheckIfMissing("PeakDetectors", configOnlyDetector[i].ModuleDescription, true, false, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
                    }
                    configOnlyDetector[i] = null;
                }
            }
            
        }

        private string GetDetectorFamily(string detectorModuleId)
        { 
            string retVal = detectorModuleId;
            if (detectorModuleId.Length >= 5)
            {
                retVal = detectorModuleId.Substring(0, 5);
            }
            return retVal;
        }

        /// <summary>
        /// Aligns each optional parameter with its Specified flag, rebuilds the detector list, and
        /// keeps the same order as the checks in OnIsConsistentWithConfig.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            
            // The parameter became supported but the method holds no value, so it takes the
            // FullDefault value and becomes valid. FullDefault must be a FractionCollectorMethod.
            if (this.ContactControlAdjustmentSpecified && !this.m_contactControlAdjustmentValid)
            {
                this.ContactControlAdjustment = ((FractionCollectorMethod)this.FullDefault).ContactControlAdjustment;
                this.m_contactControlAdjustmentValid = true;
            }
            else if (!this.ContactControlAdjustmentSpecified && this.m_contactControlAdjustmentValid)
            {
                this.m_contactControlAdjustmentValid = false;
            }
            if (this.RinseNeedleAtStartOfCollectionSpecified && !this.m_rinseNeedleAtStartOfCollectionValid)
            {
                this.RinseNeedleAtStartOfCollection = ((FractionCollectorMethod)this.FullDefault).RinseNeedleAtStartOfCollection;
                this.m_rinseNeedleAtStartOfCollectionValid = true;
            }
            else if (!this.RinseNeedleAtStartOfCollectionSpecified && this.m_rinseNeedleAtStartOfCollectionValid)
            {
                this.m_rinseNeedleAtStartOfCollectionValid = false;
            }
            if (this.RinseNeedleBetweenCollectionSpecified && !this.m_rinseNeedleBetweenCollectionValid)
            {
                this.RinseNeedleBetweenCollection = ((FractionCollectorMethod)this.FullDefault).RinseNeedleBetweenCollection;
                this.m_rinseNeedleBetweenCollectionValid = true;
            }
            else if (!this.RinseNeedleBetweenCollectionSpecified && this.m_rinseNeedleBetweenCollectionValid)
            {
                this.m_rinseNeedleBetweenCollectionValid = false;
            }
            if (this.RecoveryOnTheTrackSpecified && !this.m_recoveryOnTheTrackValid)
            {
                this.RecoveryOnTheTrack = ((FractionCollectorMethod)this.FullDefault).RecoveryOnTheTrack;
                this.m_recoveryOnTheTrackValid = true;
            }
            else if (!this.RecoveryOnTheTrackSpecified && this.m_recoveryOnTheTrackValid)
            {
                this.m_recoveryOnTheTrackValid = false;
            }

            // Runs on every adaptation, not only when CheckDetectors found a difference. A list
            // that already matches is rebuilt from its own entries.
            AdaptDetectorsToConfig();

            if (this.UseMassBasedFractionCollectionSpecified && !this.m_useMassBasedFractionCollectionValid)
            {
                this.UseMassBasedFractionCollection = ((FractionCollectorMethod)this.FullDefault).UseMassBasedFractionCollection;
                this.m_useMassBasedFractionCollectionValid = true;
            }
            else if (!this.UseMassBasedFractionCollectionSpecified && this.m_useMassBasedFractionCollectionValid)
            {
                this.m_useMassBasedFractionCollectionValid = false;
            }
        }
        #endregion Validation


        #region Copy
        /// <summary>
        /// Supplies the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast the
        /// object to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FractionCollectorMethod();
        }

        /// <summary>
        /// Copies values and Valid flags from another instance of this class; a different type
        /// throws InvalidCastException. The Specified flags are not copied, because they belong to
        /// this instance's own configuration.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FractionCollectorMethod s = (FractionCollectorMethod)src;

            UseMassBasedFractionCollection = s.UseMassBasedFractionCollection;
            RinseNeedleAtStartOfCollection = s.RinseNeedleAtStartOfCollection;
            RinseNeedleBetweenCollection = s.RinseNeedleBetweenCollection;
            PeakDetectorMode = s.PeakDetectorMode;
            RecoveryOnTheTrack = s.RecoveryOnTheTrack;
            ContactControlAdjustment = s.ContactControlAdjustment;
            // Nested parts copy their contents in place, so references held by bindings to
            // FractionTriggerMode, FillVolume and PeakDetectors stay valid.
            FractionTriggerMode.CopyFrom(s.FractionTriggerMode);
            FillVolume.CopyFrom(s.FillVolume);
            PeakDetectors.CopyFrom(s.PeakDetectors);

            // Valid flags are copied after the values and raise no change events, so a copy
            // reproduces the source's consistency state even when the configurations differ.
            m_contactControlAdjustmentValid = ((FractionCollectorMethod)s).m_contactControlAdjustmentValid;
            m_useMassBasedFractionCollectionValid = ((FractionCollectorMethod)s).m_useMassBasedFractionCollectionValid;
            m_rinseNeedleAtStartOfCollectionValid = ((FractionCollectorMethod)s).m_rinseNeedleAtStartOfCollectionValid;
            m_rinseNeedleBetweenCollectionValid = ((FractionCollectorMethod)s).m_rinseNeedleBetweenCollectionValid;
            m_recoveryOnTheTrackValid = ((FractionCollectorMethod)s).m_recoveryOnTheTrackValid;

            // Presentation strings are copied last. They have no Valid flags and are not part of
            // validation.
            ContactControlAdjustment_Unit = ((FractionCollectorMethod)s).ContactControlAdjustment_Unit;
            ContactControlAdjustment_FormatString = ((FractionCollectorMethod)s).ContactControlAdjustment_FormatString;
            ContactControlAdjustment_InputMask = ((FractionCollectorMethod)s).ContactControlAdjustment_InputMask;
        }

        /// <summary>
        /// Loads from the serializer object. Nested parts and PeakDetectorMode load first, then the
        /// Valid flags take the serializer's Specified flags, and then the five optional values
        /// load.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.FractionCollectorMethod s = (Serializer.FractionCollectorMethod)serObj;
            
            // An unmapped serializer value throws inside MapPeakDetectorMode, before any optional
            // value is loaded.
            PeakDetectorMode = BusinessObject.FromSerEnum<PeakDetectorModeEnum>(MapPeakDetectorMode(s.PeakDetectorMode));
            FractionTriggerMode.FromSerializer(s.FractionTriggerMode);
            FillVolume.FromSerializer(s.FillVolume);
            PeakDetectors.FromSerObject(s.PeakDetectors);

            // backing fields account for all possible preset sequences of specified flags
            m_contactControlAdjustmentValid = s.ContactControlAdjustmentSpecified;
            m_useMassBasedFractionCollectionValid = s.UseMassBasedFractionCollectionSpecified;
            m_rinseNeedleAtStartOfCollectionValid = s.RinseNeedleAtStartOfCollectionSpecified;
            m_rinseNeedleBetweenCollectionValid = s.RinseNeedleBetweenCollectionSpecified;
            m_recoveryOnTheTrackValid = s.RecoveryOnTheTrackSpecified;
            
            // For infrastructure data, a value is read only when this instance's configuration
            // specifies the parameter. Otherwise the field keeps its current value.
            if (this.ContainsInfrastructureData)
            {
                if (this.RecoveryOnTheTrackSpecified)
                {
                    RecoveryOnTheTrack = BusinessObject.FromSerBool(s.RecoveryOnTheTrack, s.RecoveryOnTheTrackSpecified);
                }
                if (this.ContactControlAdjustmentSpecified)
                {
                    ContactControlAdjustment = BusinessObject.FromSerDouble(s.ContactControlAdjustment, s.ContactControlAdjustmentSpecified);
                }
                if (this.UseMassBasedFractionCollectionSpecified)
                {
                    UseMassBasedFractionCollection = BusinessObject.FromSerBool(s.UseMassBasedFractionCollection, s.UseMassBasedFractionCollectionSpecified);
                }
                if (this.RinseNeedleAtStartOfCollectionSpecified)
                {
                    RinseNeedleAtStartOfCollection = BusinessObject.FromSerBool(s.RinseNeedleAtStartOfCollection, s.RinseNeedleAtStartOfCollectionSpecified);
                }
                if (this.RinseNeedleBetweenCollectionSpecified)
                {
                    RinseNeedleBetweenCollection = BusinessObject.FromSerBool(s.RinseNeedleBetweenCollection, s.RinseNeedleBetweenCollectionSpecified);
                }
            }
            else
            {
                // For ordinary data, each call also receives the FullDefault value and the Valid
                // flag just set from the file.
                RecoveryOnTheTrack = BusinessObject.FromSerBool(s.RecoveryOnTheTrack, s.RecoveryOnTheTrackSpecified, ((FractionCollectorMethod)FullDefault).RecoveryOnTheTrack, m_recoveryOnTheTrackValid);
                ContactControlAdjustment = BusinessObject.FromSerDouble(s.ContactControlAdjustment, s.ContactControlAdjustmentSpecified, ((FractionCollectorMethod)FullDefault).ContactControlAdjustment, m_contactControlAdjustmentValid);
                UseMassBasedFractionCollection = BusinessObject.FromSerBool(s.UseMassBasedFractionCollection, s.UseMassBasedFractionCollectionSpecified, ((FractionCollectorMethod)FullDefault).UseMassBasedFractionCollection, m_useMassBasedFractionCollectionValid);
                RinseNeedleAtStartOfCollection = BusinessObject.FromSerBool(s.RinseNeedleAtStartOfCollection, s.RinseNeedleAtStartOfCollectionSpecified, ((FractionCollectorMethod)FullDefault).RinseNeedleAtStartOfCollection, m_rinseNeedleAtStartOfCollectionValid);
                RinseNeedleBetweenCollection = BusinessObject.FromSerBool(s.RinseNeedleBetweenCollection, s.RinseNeedleBetweenCollectionSpecified, ((FractionCollectorMethod)FullDefault).RinseNeedleBetweenCollection, m_rinseNeedleBetweenCollectionValid);
            }
           
        }

        /// <summary>
        /// Writes each optional value together with this instance's Specified flag, not its Valid
        /// flag. After a later load, each Valid flag equals the Specified flag that was in force
        /// when the method was saved.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod s = (Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod)serObj;

            s.UseMassBasedFractionCollection = UseMassBasedFractionCollection;
            s.UseMassBasedFractionCollectionSpecified = UseMassBasedFractionCollectionSpecified;
            s.RinseNeedleAtStartOfCollection = RinseNeedleAtStartOfCollection;
            s.RinseNeedleAtStartOfCollectionSpecified = RinseNeedleAtStartOfCollectionSpecified;
            s.RinseNeedleBetweenCollection = RinseNeedleBetweenCollection;
            s.RinseNeedleBetweenCollectionSpecified = RinseNeedleBetweenCollectionSpecified;
            s.RecoveryOnTheTrack = RecoveryOnTheTrack;
            s.RecoveryOnTheTrackSpecified = RecoveryOnTheTrackSpecified;
            s.ContactControlAdjustment = ContactControlAdjustment;
            s.ContactControlAdjustmentSpecified = ContactControlAdjustmentSpecified;
            // Maps through the business/serializer mapping, so a PeakDetectorMode outside And/Or
            // throws here.
            s.PeakDetectorMode = MapPeakDetectorMode(PeakDetectorMode);
            // Each nested part produces its own serializer object, which replaces the one in s.
            s.FractionTriggerMode = FractionTriggerMode.ToSerObject<Serializer.FractionTriggerModeType>();
            s.FillVolume = FillVolume.ToSerObject<Serializer.FillVolumeType>();
            s.PeakDetectors = PeakDetectors.ToSerObject<Serializer.FractionCollectorMethodPeakDetectors>();
        }

        /// <summary>
        /// Builds the timetable for the given root, which must be a FractionCollectorMethod.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new FractionCollectorTimetable((FractionCollectorMethod)root, type);
        }

        /// <summary>
        /// Builds the timetable from four reference timetables. Each must be a
        /// FractionCollectorTimetable, or the cast throws.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root,
            MethodBaseTypeTimetable lower,
            MethodBaseTypeTimetable upper,
            MethodBaseTypeTimetable fullDefault,
            MethodBaseTypeTimetable defaultData)
        {
            return new FractionCollectorTimetable((FractionCollectorMethod)root,
                (FractionCollectorTimetable)lower,
                (FractionCollectorTimetable)upper,
                (FractionCollectorTimetable)fullDefault,
                (FractionCollectorTimetable)defaultData);
        }

        /// <summary>
        /// Reports errors when a number-of-fractions time-based mode is in effect at the end of the
        /// timetable while no stop time is set. With StopTime_Set the check ends at once and adds
        /// nothing.
        /// </summary>
        public void DoPlausibilityCheckTimeBasedFractioning(List<BOValidationError> errors)
        {
            if (StopTime.StopTimeMode == StopTimeModeEnum.StopTime_Set)
            { return; }
            MethodTriggerModeEnum triggerModeValue = MethodTriggerModeEnum.Off;
            // The marker -2 means no source found, -1 means the method's own trigger mode, and 0
            // or more is a position in the time-sorted change entries.
            int firstTimeBasedChangeMode = -2;
            if (FractionTriggerMode.Mode == FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions)
            {
                triggerModeValue = MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
                firstTimeBasedChangeMode = -1;
            }

            List<int> indexChangeTriggerModeFromSortedList = new List<int>();
            // Maps each time to the index of a ChangeTriggerMode entry, sorted ascending by time.
            // When two entries share a time, only the first one in table order is kept.
            SortedList<double, int> sortedChangeTriggerModesList = new SortedList<double, int>();
            for (int i = 0; i < Timetable.TimetableEntry.Count; i++)
            {
                if ((Timetable.TimetableEntry[i] is ChangeTriggerMode))
                {
                    if (sortedChangeTriggerModesList.IndexOfKey(Timetable.TimetableEntry[i].Time) == -1)
                    {
                        sortedChangeTriggerModesList.Add(Timetable.TimetableEntry[i].Time, i);
                    }
                }
            }
            foreach (var element in sortedChangeTriggerModesList)
            {
                indexChangeTriggerModeFromSortedList.Add(element.Value);
            }
            // Walks the entries in time order, so the mode and marker left at the end belong to
            // the latest change. For example, top-level Peak_Based with changes at 2.0 (Off) and
            // 5.0 (number of fractions) ends with number of fractions and marker 1.
            for (int i = 0; i < indexChangeTriggerModeFromSortedList.Count; i++)
            {
                if ((Timetable.TimetableEntry[indexChangeTriggerModeFromSortedList[i]] is ChangeTriggerMode))
                {
                    triggerModeValue = ((ChangeTriggerMode)Timetable.TimetableEntry[indexChangeTriggerModeFromSortedList[i]]).Mode;
                    firstTimeBasedChangeMode = i;
                }
            }
            
            // Only the number-of-fractions mode needs a stop time; Timeslices and the other modes
            // pass. A later change to another mode clears the error, even when the method's own
            // mode is number of fractions.
            if (triggerModeValue == MethodTriggerModeEnum.Time_Based_Number_Of_Fractions)
            {
                errors.Add(new BOValidationError("StopTimeMode", null, null, FractionCollectorMethodResources.Validation_ErrorStoptimeMissingforTimeBasedFractioning, StopTime, this));
                // The final mode comes from the method's own trigger mode, so the second error
                // points at FractionTriggerMode. Marker -2 cannot occur here, because reaching
                // this point needs either the method mode or a change entry.
                if (firstTimeBasedChangeMode == -1)
                {
                    errors.Add(new BOValidationError("Mode", null, null, FractionCollectorMethodResources.Validation_ErrorStoptimeMissingforTimeBasedFractioning, FractionTriggerMode, this));
                }
                // Points the second error at the timetable entry that made the last change. It is
                // found again through the sorted index list.
                if (firstTimeBasedChangeMode >= 0)
                {
                    errors.Add(new BOValidationError("Mode", null, null, FractionCollectorMethodResources.Validation_ErrorStoptimeMissingforTimeBasedFractioning, Timetable.TimetableEntry[indexChangeTriggerModeFromSortedList[firstTimeBasedChangeMode]], this));
                }

            }
        }

        /// <summary>
        /// Flags each detector whose Threshold is above its UpperThreshold, with one error for each
        /// property. Equal values pass.
        /// </summary>
        private void DoPlausibilityCheckThreshold(List<BOValidationError> errors)
        {

            foreach (PeakDetectorMethodType currentPD in this.PeakDetectors.PeakDetector)
            {
                if (currentPD.Threshold > currentPD.UpperThreshold)
                {
                    errors.Add(new BOValidationError("Threshold", "Threshold", null, FractionCollectorMethodResources.Validation_ErrorThreshold, currentPD, this));
                    errors.Add(new BOValidationError("UpperThreshold", "UpperThreshold", null, FractionCollectorMethodResources.Validation_ErrorThreshold, currentPD, this));
                }
            }

        }

        /// <summary>
        /// Runs both checks into the same list, time-based fractioning first. The list is appended
        /// to, not cleared.
        /// </summary>
        public void DoPlausibilityCheck(List<BOValidationError> errors)
        {
            DoPlausibilityCheckTimeBasedFractioning(errors);
            DoPlausibilityCheckThreshold(errors);
        }

        /// <summary>
        /// Adds no errors of its own; the error list only decides whether to change the stop time.
        /// </summary>
        public void MakePlausible()
        {
            List<BOValidationError> errors = new List<BOValidationError>();
            DoPlausibilityCheck(errors);
            // Any error from either check, including a threshold error, switches on the stop time.
            if (errors.Count > 0)
            {
                StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                // The stop time is set to the StopTimeValue of UpperLimit, so UpperLimit must be a
                // StopTimeParams or the cast throws.
                StopTime.StopTimeValue = ((StopTimeParams)StopTime.UpperLimit).StopTimeValue;
            }
        }

        #endregion Copy
    }
    #endregion Method
}
