/*
 * Holds the purge settings of a preparative pump cluster as a change-notifying business object:
 * purge mode, duration, flow and the composition percentages B, C and D, with A computed as what
 * remains of 100. Which compositions are in use is fixed in the constructor from the number of
 * configured pump modules. Whether a duration applies follows the purge mode through the
 * OnPropertyChanged override. Values enter and leave through OnCopyFrom, OnCopyFromSerializer and
 * OnCopyToSerializer; the serializer pair translates the mode between this layer's enum and the
 * Serializer enum. OnValidate checks composition sums and value ranges, and each value also
 * carries unit, format and input-mask strings that are only stored and copied here.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class PurgeType : PrepPumpClusterDeviceSettingsPart, IPurgeType
    {
        /// <summary>
        /// Backing field for PurgeMode. A real change to it makes OnPropertyChanged recompute
        /// DurationValueSpecified, so the two stay in step unless the flag is later assigned
        /// directly.
        /// </summary>
        private PurgeModeEnum purgeModeField;

        private double durationValueField;

        private double flowField;

        /// <summary>
        /// Backing field for CompositionB. It is a percentage, like C and D, because CompositionA
        /// subtracts it from 100.
        /// </summary>
        private double m_compositionBField;

        private double compositionCField;

        private double compositionDField;

        /// <summary>
        /// Flags marking which optional values are in use. They decide what CompositionA subtracts,
        /// what OnCopyFromSerializer reads and what OnValidate adds up.
        /// </summary>
        private bool durationValueSpecifiedField;

        private bool compositionBSpecifiedField;

        private bool compositionCSpecifiedField;

        private bool compositionDSpecifiedField;

        /// <summary>
        /// Display strings for each value. No calculation or check in this class reads them.
        /// </summary>
        private string compositionA_UnitField;

        private string compositionA_FormatStringField;

        /// <summary>
        /// Backs CompositionA_InputMask even though its name has a double underscore.
        /// </summary>
        private string compositionA__InputMaskField;

        private string compositionB_UnitField;

        private string compositionB_FormatStringField;

        private string compositionB_InputMaskField;

        private string compositionC_UnitField;

        private string compositionC_FormatStringField;

        private string compositionC_InputMaskField;

        private string compositionD_UnitField;

        private string compositionD_FormatStringField;

        private string compositionD_InputMaskField;

        private string durationValue_UnitField;

        private string durationValue_FormatStringField;

        private string durationValue_InputMaskField;

        private string flow_UnitField;

        private string flow_FormatStringField;

        private string flow_InputMaskField;

        /// <summary>
        /// Maps the serializer's purge mode to this layer's enum one member at a time. Any value
        /// outside Off, DurationValueSet and DurationInfinite, such as an integer cast into the
        /// enum, throws ArgumentException naming that value.
        /// </summary>
        private static PurgeModeEnum MapPurgeMode(Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum src)
        {
            switch (src)
            {
                case Serializer.PurgeModeEnum.Off: return PurgeModeEnum.Off;
                case Serializer.PurgeModeEnum.DurationValueSet: return PurgeModeEnum.DurationValueSet;
                case Serializer.PurgeModeEnum.DurationInfinite: return PurgeModeEnum.DurationInfinite;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used by OnCopyToSerializer. It throws the same way, so a
        /// member added to either enum fails here until a case for it is added.
        /// </summary>
        private static Serializer.PurgeModeEnum MapPurgeMode(PurgeModeEnum src)
        {
            switch (src)
            {
                case PurgeModeEnum.Off: return Serializer.PurgeModeEnum.Off;
                case PurgeModeEnum.DurationValueSet: return Serializer.PurgeModeEnum.DurationValueSet;
                case PurgeModeEnum.DurationInfinite: return Serializer.PurgeModeEnum.DurationInfinite;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// SetupUnits runs first. DurationValueSpecified is then derived from the purge mode, which
        /// still holds the enum's default, and the three composition flags from the configured
        /// module count, so a new object starts with flags that match the configuration.
        /// </summary>
        public PurgeType(PrepPumpClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            this.SetupUnits();
            this.UpdateDurationValueSpecified();
            this.UpdateCompositionBSpecified();
            this.UpdateCompositionCSpecified();
            this.UpdateCompositionDSpecified();
        }

        public PurgeModeEnum PurgeMode
        {
            get
            {
                return this.purgeModeField;
            }
            set
            {
                // Assigning the current value does nothing: there is no field write and no
                // notification. A real change goes through OnPropertyChanged, which also
                // re-derives DurationValueSpecified.
                if (this.purgeModeField != value)
                {
                    this.purgeModeField = value;
                    this.OnPropertyChanged("PurgeMode");
                }
            }
        }

        public double DurationValue
        {
            get
            {
                return this.durationValueField;
            }
            set
            {
                // This is plain double inequality. NaN never equals itself, so assigning NaN
                // raises a notification every time.
                if (this.durationValueField != value)
                {
                    this.durationValueField = value;
                    this.OnPropertyChanged("DurationValue");
                }
            }
        }

        /// <summary>
        /// UpdateDurationValueSpecified sets this flag from PurgeMode, but the setter is public, so
        /// copies can overwrite it. The flag decides whether OnCopyFromSerializer reads
        /// DurationValue.
        /// </summary>
        public bool DurationValueSpecified
        {
            get
            {
                return this.durationValueSpecifiedField;
            }
            set
            {
                if (this.durationValueSpecifiedField != value)
                {
                    this.durationValueSpecifiedField = value;
                    this.OnPropertyChanged("DurationValueSpecified");
                }
            }
        }

        /// <summary>
        /// Computed, not stored: 100 minus each specified composition, and an unspecified one is
        /// ignored even if it holds a value. Example: B=30 and C=20 specified, with D=15
        /// unspecified, gives 100-30-20 = 50. There is no setter, and the result goes negative when
        /// the specified parts exceed 100; OnValidate reports that case against CompositionA.
        /// </summary>
        public double CompositionA
        {
            get
            {
                double m = 100;
                if (CompositionBSpecified)
                {
                    m -= CompositionB;
                }
                if (CompositionCSpecified)
                {
                    m -= CompositionC;
                }
                if (CompositionDSpecified)
                {
                    m -= CompositionD;
                }
                return m;
            }
        }

        public double CompositionB
        {
            get
            {
                return this.m_compositionBField;
            }
            set
            {
                // A real change also raises a CompositionA notification through OnPropertyChanged,
                // because A is derived from B.
                if (this.m_compositionBField != value)
                {
                    this.m_compositionBField = value;
                    this.OnPropertyChanged("CompositionB");
                }
            }
        }

        public bool CompositionBSpecified
        {
            get
            {
                return this.compositionBSpecifiedField;
            }
            set
            {
                if (this.compositionBSpecifiedField != value)
                {
                    // Besides gating CompositionA, this flag controls whether B is read from the
                    // serializer and checked against the 100 limit.
                    this.compositionBSpecifiedField = value;
                    this.OnPropertyChanged("CompositionBSpecified");
                }
            }
        }

        public double CompositionC
        {
            get
            {
                return this.compositionCField;
            }
            set
            {
                // Same guard as CompositionB. A real change re-raises CompositionA.
                if (this.compositionCField != value)
                {
                    this.compositionCField = value;
                    this.OnPropertyChanged("CompositionC");
                }
            }
        }

        public bool CompositionCSpecified
        {
            get
            {
                return this.compositionCSpecifiedField;
            }
            set
            {
                if (this.compositionCSpecifiedField != value)
                {
                    this.compositionCSpecifiedField = value;
                    this.OnPropertyChanged("CompositionCSpecified");
                }
            }
        }

        public double CompositionD
        {
            get
            {
                return this.compositionDField;
            }
            set
            {
                // Same guard as CompositionB. A real change re-raises CompositionA.
                if (this.compositionDField != value)
                {
                    this.compositionDField = value;
                    this.OnPropertyChanged("CompositionD");
                }
            }
        }

        public bool CompositionDSpecified
        {
            get
            {
                return this.compositionDSpecifiedField;
            }
            set
            {
                if (this.compositionDSpecifiedField != value)
                {
                    this.compositionDSpecifiedField = value;
                    this.OnPropertyChanged("CompositionDSpecified");
                }
            }
        }

        private void UpdateCompositionDSpecified()
        {
            // D is in use only with four or more configured modules. The direct cast throws
            // InvalidCastException if Root.Configuration is some other type.
            this.CompositionDSpecified = ((PrepPumpClusterConfig)Root.Configuration).PumpSubConfigs.NumberOfConfiguredModules > 3;
        }

        private void UpdateCompositionBSpecified()
        {
            // B needs at least two modules. With one module none of B, C and D is specified, and
            // CompositionA stays at 100.
            this.CompositionBSpecified = ((PrepPumpClusterConfig)Root.Configuration).PumpSubConfigs.NumberOfConfiguredModules > 1;
        }

        private void UpdateCompositionCSpecified()
        {
            // C needs at least three modules. Example: with 2 modules B is specified while C and D
            // are not, so CompositionA = 100 - B.
            this.CompositionCSpecified = ((PrepPumpClusterConfig)Root.Configuration).PumpSubConfigs.NumberOfConfiguredModules > 2;
        }

        private void UpdateDurationValueSpecified()
        {
            // True only for DurationValueSet; Off and DurationInfinite both clear the flag. It is
            // assigned through the property, so a real change raises its own notification.
            DurationValueSpecified = (this.PurgeMode == PurgeModeEnum.DurationValueSet);
        }

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                // Flow has no Specified flag. It is always serialized, read back and
                // range-checked.
                if (this.flowField != value)
                {
                    this.flowField = value;
                    this.OnPropertyChanged("Flow");
                }
            }
        }


        /// <summary>
        /// Unit string for DurationValue. All eighteen unit, format and mask properties carry these
        /// same two attributes and use the same guarded setter. C# string != compares content, so
        /// assigning an equal string raises nothing.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DurationValue_Unit
        {
            get
            {
                return this.durationValue_UnitField;
            }
            set
            {
                if ((value != this.durationValue_UnitField))
                {
                    this.durationValue_UnitField = value;
                    this.OnPropertyChanged("DurationValue_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for DurationValue. It is copied by OnCopyFrom but is not part of either
        /// serializer copy.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DurationValue_FormatString
        {
            get
            {
                return this.durationValue_FormatStringField;
            }
            set
            {
                if ((value != this.durationValue_FormatStringField))
                {
                    this.durationValue_FormatStringField = value;
                    this.OnPropertyChanged("DurationValue_FormatString");
                }
            }
        }

        /// <summary>
        /// Input mask for DurationValue. It is stored and notified like the other display strings.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DurationValue_InputMask
        {
            get
            {
                return this.durationValue_InputMaskField;
            }
            set
            {
                if ((value != this.durationValue_InputMaskField))
                {
                    this.durationValue_InputMaskField = value;
                    this.OnPropertyChanged("DurationValue_InputMask");
                }
            }
        }

        /// <summary>
        /// Unit, format and mask strings for Flow follow, in the same pattern as the duration
        /// strings.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get
            {
                return this.flow_UnitField;
            }
            set
            {
                if ((value != this.flow_UnitField))
                {
                    this.flow_UnitField = value;
                    this.OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get
            {
                return this.flow_FormatStringField;
            }
            set
            {
                if ((value != this.flow_FormatStringField))
                {
                    this.flow_FormatStringField = value;
                    this.OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get
            {
                return this.flow_InputMaskField;
            }
            set
            {
                if ((value != this.flow_InputMaskField))
                {
                    this.flow_InputMaskField = value;
                    this.OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        /// <summary>
        /// Unit, format and mask strings for CompositionA. They exist even though A has no stored
        /// value of its own.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionA_Unit
        {
            get
            {
                return this.compositionA_UnitField;
            }
            set
            {
                if ((value != this.compositionA_UnitField))
                {
                    this.compositionA_UnitField = value;
                    this.OnPropertyChanged("CompositionA_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionA_FormatString
        {
            get
            {
                return this.compositionA_FormatStringField;
            }
            set
            {
                if ((value != this.compositionA_FormatStringField))
                {
                    this.compositionA_FormatStringField = value;
                    this.OnPropertyChanged("CompositionA_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionA_InputMask
        {
            // Reads compositionA__InputMaskField, while the notification still uses the name
            // CompositionA_InputMask.
            get
            {
                return this.compositionA__InputMaskField;
            }
            set
            {
                if ((value != this.compositionA__InputMaskField))
                {
                    this.compositionA__InputMaskField = value;
                    this.OnPropertyChanged("CompositionA_InputMask");
                }
            }
        }

        /// <summary>
        /// Display strings for CompositionB. They are kept whether or not B is specified.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionB_Unit
        {
            get
            {
                return this.compositionB_UnitField;
            }
            set
            {
                if ((value != this.compositionB_UnitField))
                {
                    this.compositionB_UnitField = value;
                    this.OnPropertyChanged("CompositionB_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionB_FormatString
        {
            get
            {
                return this.compositionB_FormatStringField;
            }
            set
            {
                if ((value != this.compositionB_FormatStringField))
                {
                    this.compositionB_FormatStringField = value;
                    this.OnPropertyChanged("CompositionB_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionB_InputMask
        {
            get
            {
                return this.compositionB_InputMaskField;
            }
            set
            {
                if ((value != this.compositionB_InputMaskField))
                {
                    this.compositionB_InputMaskField = value;
                    this.OnPropertyChanged("CompositionB_InputMask");
                }
            }
        }

        /// <summary>
        /// Display strings for CompositionC, in the same guarded-setter pattern.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionC_Unit
        {
            get
            {
                return this.compositionC_UnitField;
            }
            set
            {
                if ((value != this.compositionC_UnitField))
                {
                    this.compositionC_UnitField = value;
                    this.OnPropertyChanged("CompositionC_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionC_FormatString
        {
            get
            {
                return this.compositionC_FormatStringField;
            }
            set
            {
                if ((value != this.compositionC_FormatStringField))
                {
                    this.compositionC_FormatStringField = value;
                    this.OnPropertyChanged("CompositionC_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionC_InputMask
        {
            get
            {
                return this.compositionC_InputMaskField;
            }
            set
            {
                if ((value != this.compositionC_InputMaskField))
                {
                    this.compositionC_InputMaskField = value;
                    this.OnPropertyChanged("CompositionC_InputMask");
                }
            }
        }

        /// <summary>
        /// Display strings for CompositionD, the last of the eighteen.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionD_Unit
        {
            get
            {
                return this.compositionD_UnitField;
            }
            set
            {
                if ((value != this.compositionD_UnitField))
                {
                    this.compositionD_UnitField = value;
                    this.OnPropertyChanged("CompositionD_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionD_FormatString
        {
            get
            {
                return this.compositionD_FormatStringField;
            }
            set
            {
                if ((value != this.compositionD_FormatStringField))
                {
                    this.compositionD_FormatStringField = value;
                    this.OnPropertyChanged("CompositionD_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompositionD_InputMask
        {
            get
            {
                return this.compositionD_InputMaskField;
            }
            set
            {
                if ((value != this.compositionD_InputMaskField))
                {
                    this.compositionD_InputMaskField = value;
                    this.OnPropertyChanged("CompositionD_InputMask");
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification goes out first, and dependent updates follow it.
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                // A mode change re-derives DurationValueSpecified. Its setter re-enters this
                // method with a name that matches no branch here, so nothing loops.
                case "PurgeMode":
                    this.UpdateDurationValueSpecified();
                    break;
            }
            // Each real change to B, C or D re-raises a notification for CompositionA so listeners
            // see the new derived value. The nested call for CompositionA matches none of these
            // branches, so the recursion stops after one level.
            if (propertyName == "CompositionB")
            {
                OnPropertyChanged("CompositionA");
            }
            if (propertyName == "CompositionC")
            {
                OnPropertyChanged("CompositionA");
            }
            if (propertyName == "CompositionD")
            {
                OnPropertyChanged("CompositionA");
            }
        }

        protected override object CreateSerializerObject()
        {
            // Supplies an empty Serializer.PurgeType, the type both serializer copy methods cast
            // their argument to.
            return new Serializer.PurgeType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // This cast throws InvalidCastException if src is not a PurgeType.
            var psrc = (PurgeType)src;
            // PurgeMode is copied before DurationValueSpecified because setting the mode
            // re-derives the flag. The next line then overwrites it with the source's flag, so the
            // copy matches src exactly.
            PurgeMode = psrc.PurgeMode;
            DurationValueSpecified = psrc.DurationValueSpecified;
            DurationValue = psrc.DurationValue;
            Flow = psrc.Flow;
            // CompositionA is not copied. It follows from B, C and D once their values and flags
            // are in place.
            CompositionB = psrc.CompositionB;
            CompositionBSpecified = psrc.CompositionBSpecified;
            CompositionC = psrc.CompositionC;
            CompositionCSpecified = psrc.CompositionCSpecified;
            CompositionD = psrc.CompositionD;
            CompositionDSpecified = psrc.CompositionDSpecified;

            // The display strings are copied last. None of the values above depends on them.
            CompositionA_FormatString = psrc.CompositionA_FormatString;
            CompositionA_InputMask = psrc.CompositionA_InputMask;
            CompositionA_Unit = psrc.CompositionA_Unit;
            CompositionB_FormatString = psrc.CompositionB_FormatString;
            CompositionB_InputMask = psrc.CompositionB_InputMask;
            CompositionB_Unit = psrc.CompositionB_Unit;
            CompositionC_FormatString = psrc.CompositionC_FormatString;
            CompositionC_InputMask = psrc.CompositionC_InputMask;
            CompositionC_Unit = psrc.CompositionC_Unit;
            CompositionD_FormatString = psrc.CompositionD_FormatString;
            CompositionD_InputMask = psrc.CompositionD_InputMask;
            CompositionD_Unit = psrc.CompositionD_Unit;
            DurationValue_FormatString = psrc.DurationValue_FormatString;
            DurationValue_InputMask = psrc.DurationValue_InputMask;
            DurationValue_Unit = psrc.DurationValue_Unit;
            Flow_FormatString = psrc.Flow_FormatString;
            Flow_InputMask = psrc.Flow_InputMask;
            Flow_Unit = psrc.Flow_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // This cast throws InvalidCastException if serObj is not a Serializer.PurgeType.
            var ser = (Serializer.PurgeType)serObj;
            // The order has the same reason as in OnCopyFrom: the mode goes first, then the stored
            // flag replaces the one the mode change derived.
            PurgeMode = MapPurgeMode(ser.PurgeMode);
            // Flags are read before values so each value below is taken only when its flag is set.
            // An unspecified value keeps whatever this object already held.
            DurationValueSpecified = BusinessObject.FromSerBool(ser.DurationValueSpecified);
            CompositionBSpecified = BusinessObject.FromSerBool(ser.CompositionBSpecified);
            CompositionCSpecified = BusinessObject.FromSerBool(ser.CompositionCSpecified);
            CompositionDSpecified = BusinessObject.FromSerBool(ser.CompositionDSpecified);
            if (this.CompositionBSpecified)
            {
                CompositionB = BusinessObject.FromSerDouble(ser.CompositionB);
            }
            if (this.CompositionCSpecified)
            {
                CompositionC = BusinessObject.FromSerDouble(ser.CompositionC);
            }
            if (this.CompositionDSpecified)
            {
                CompositionD = BusinessObject.FromSerDouble(ser.CompositionD);
            }
            if (this.DurationValueSpecified)
            {
                DurationValue = BusinessObject.FromSerDouble(ser.DurationValue);
            }
            // Flow has no flag and is always read.
            Flow = BusinessObject.FromSerDouble(ser.Flow);
        }

        protected override List<Agilent.DriverBase.DriverBaseBO.BOValidationError> OnValidate()
        {
            // Starts from the base class's error list and appends to it. Each check adds its own
            // error, and none stops the later checks.
            var l = base.OnValidate();
            // The sum starts from CompositionB as stored and adds C and D only when they are
            // specified. Example: B=60 and C=50 specified, with D=10 unspecified, gives 110. That
            // exceeds 100 and is reported on CompositionA, the value that would go negative.
            double comp = CompositionB;
            if (CompositionCSpecified)
            {
                comp += CompositionC;
            }
            if (CompositionDSpecified)
            {
                comp += CompositionD;
            }
            if (comp > 100)
            {
                string m = PrepPumpClusterDeviceSettingsResources.Validation_SumOfCompositionError;
                l.Add(new BOValidationError("CompositionA", "CompositionA", null, m, this, this.Root));
            }
            // Each specified composition is also compared alone against 100, with the resource
            // message naming the offending composition.
            if (CompositionBSpecified)
            {
                if (CompositionB > 100)
                {
                    string m = string.Format(PrepPumpClusterDeviceSettingsResources.Validation_CompositionRangeError, PrepPumpClusterDeviceSettingsResources.Property_CompositionB);
                    l.Add(new BOValidationError("CompositionB", "CompositionB", null, m, this, this.Root));
                }
            }
            if (CompositionCSpecified)
            {
                if (CompositionC > 100)
                {
                    string m = string.Format(PrepPumpClusterDeviceSettingsResources.Validation_CompositionRangeError, PrepPumpClusterDeviceSettingsResources.Property_CompositionC);
                    l.Add(new BOValidationError("CompositionC", "CompositionC", null, m, this, this.Root));
                }
            }
            if (CompositionDSpecified)
            {
                if (CompositionD > 100)
                {
                    string m = string.Format(PrepPumpClusterDeviceSettingsResources.Validation_CompositionRangeError, PrepPumpClusterDeviceSettingsResources.Property_CompositionD);
                    l.Add(new BOValidationError("CompositionD", "CompositionD", null, m, this, this.Root));
                }
            }
            // The duration range is checked whatever DurationValueSpecified says. The limits are
            // formatted with one decimal, so the message shows 0.0 and 99999.0 with the time unit.
            if (DurationValue < 0 || DurationValue > 99999)
            {
                string m = string.Format(PrepPumpClusterDeviceSettingsResources.Validation_ErrorEntryLimit, DurationValue, string.Format("{0:f1}", 0), string.Format("{0:f1}", 99999), PrepPumpClusterDeviceSettingsResources.String_TimeUnit);
                l.Add(new BOValidationError("DurationValue", "DurationValue", null, m, this, this.Root));
            }
            // Flow limits use two decimals, 0.00 and 100.00, with the ml/min unit string. Example:
            // Flow=120 adds one error keyed to Flow.
            if (Flow < 0 || Flow > 100)
            {
                string m = string.Format(PrepPumpClusterDeviceSettingsResources.Validation_ErrorEntryLimit, Flow, string.Format("{0:f2}", 0), string.Format("{0:f2}", 100),
                    PrepPumpClusterDeviceSettingsResources.String_FlowUnit_mlmin);
                l.Add(new BOValidationError("Flow", "Flow", null, m, this, this.Root));
            }
            return l;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.PurgeType)serObj;
            // The mode mapping throws for any value outside its three cases, which stops the copy
            // before any value is written.
            ser.PurgeMode = MapPurgeMode(PurgeMode);
            // Every value is written together with its flag, even when the flag is false.
            // CompositionA is never written; it is rebuilt from B, C and D when the object is read
            // back.
            ser.DurationValueSpecified = DurationValueSpecified;
            ser.DurationValue = DurationValue;
            ser.Flow = Flow;
            ser.CompositionBSpecified = CompositionBSpecified;
            ser.CompositionB = CompositionB;
            ser.CompositionCSpecified = CompositionCSpecified;
            ser.CompositionC = CompositionC;
            ser.CompositionDSpecified = CompositionDSpecified;
            ser.CompositionD = CompositionD;
        }
    }
}
