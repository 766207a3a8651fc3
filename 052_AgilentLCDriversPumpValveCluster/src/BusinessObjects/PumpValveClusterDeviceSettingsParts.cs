/*
 * Defines three settings parts of the pump valve cluster: a purge setting, one solvent bottle's
 * filling, and the bottle not-ready limit. Each keeps private fields behind setters that raise
 * PropertyChanged only when a value really changes. Each copies its stored values three ways: from
 * another part of the same type, from a serializer object, and into one. CreateSerializerObject
 * supplies that serializer object, and the two serializer copy methods cast to its type. The Unit,
 * FormatString and InputMask strings never reach the serializer object, and BottleSolvent also
 * derives SolventName and ChannelDescription from the configuration on every read.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCSystem.Emulation;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Purge setting as an on flag plus duration. Unit, format string and input mask are display
    /// metadata and are not copied or serialized here.
    /// </summary>
    public sealed class PurgeType : DeviceSettingsPart, IPurge
    {
        /// <summary>
        /// Stored values that reach the serializer object; the three string fields below them stay
        /// in memory only.
        /// </summary>
        private bool purgeOnField;
        private double durationField;
        private string duration_UnitField;
        private string duration_FormatStringField;
        private string duration_InputMaskField;

        /// <summary>
        /// Passes the owning device settings to DeviceSettingsPart and sets up nothing else, so all
        /// fields start at false, 0 or null.
        /// </summary>
        public PurgeType(PumpValveClusterDeviceSettings deviceSettings)
            : base(deviceSettings) { }

        /// <summary>
        /// The string passed to OnPropertyChanged names the property for listeners, so it has to be
        /// renamed together with the property.
        /// </summary>
        public bool PurgeOn
        {
            get
            {
                return purgeOnField;
            }
            set
            {
                // Equal assignments stay silent, so repeated copies raise no events for values
                // that did not change.
                if ((this.purgeOnField != value))
                {
                    this.purgeOnField = value;
                    this.OnPropertyChanged("PurgeOn");
                }
            }
        }

        public double Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                // Exact double comparison: going from 1.0 to 1.0000001 counts as a change. NaN
                // never equals itself, so assigning NaN raises an event every time.
                if ((this.durationField != value))
                {
                    this.durationField = value;
                    this.OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// Carries the same two attributes as every display-metadata string in this file, which
        /// sets it apart from the stored values.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_Unit
        {
            get
            {
                return this.duration_UnitField;
            }
            set
            {
                // Strings compare by content, so an equal new string is ignored, while null and
                // empty count as different.
                if ((value != this.duration_UnitField))
                {
                    this.duration_UnitField = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_FormatString
        {
            get
            {
                return this.duration_FormatStringField;
            }
            set
            {
                if ((value != this.duration_FormatStringField))
                {
                    this.duration_FormatStringField = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_InputMask
        {
            get
            {
                return this.duration_InputMaskField;
            }
            set
            {
                if ((value != this.duration_InputMaskField))
                {
                    this.duration_InputMaskField = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }

        /// <summary>
        /// The serializer PurgeType returned here shares only its short name with this class; the
        /// serializer copy methods below cast to it.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType();
        }

        /// <summary>
        /// Reads the source's fields directly and leaves the display metadata untouched.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first; the setters then raise events only for values that
            // differ from the source.
            base.OnCopyFrom(src);
            // A source of another part type makes this cast throw InvalidCastException.
            PurgeType _src = (PurgeType)src;
            // Reading _src's private fields is allowed because both objects are the same class;
            // the values then go through this object's setters.
            this.PurgeOn = _src.purgeOnField;
            this.Duration = _src.durationField;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Throws InvalidCastException if the serializer object is not the serializer
            // PurgeType.
            Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType _src = (Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType)serObj;
            // Both values are converted by FromSerBool and FromSerDouble before the setters run;
            // BottleSolvent skips this step.
            this.PurgeOn = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(_src.PurgeOn);
            this.Duration = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(_src.Duration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // Here the cast object is the copy target: values flow from this part into it.
            Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType _source = (Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType)serObj;
            // Written back directly, with no counterpart of the FromSer conversions.
            _source.PurgeOn = this.PurgeOn;
            _source.Duration = this.Duration;
        }
    }

    /// <summary>
    /// Fill level of one solvent bottle, addressed by pump channel, internal SSV position and valve
    /// position. The same triple resolves the solvent name and the channel description from the
    /// configuration.
    /// </summary>
    public sealed class BottleSolvent : DeviceSettingsPart, IBottleSolvent
    {
        /// <summary>
        /// Pump channel, internal SSV position and valve position together address the bottle; both
        /// configuration lookups in this class use exactly this triple.
        /// </summary>
        private int pumpChannelField;
        private int internalSSVPositionField;
        private int valvePositionField;
        /// <summary>
        /// Set by changes to BottleFilling and copied as stored; only its own setter writes the
        /// field.
        /// </summary>
        private bool downloadBottleFillingOnField;
        /// <summary>
        /// Current and maximum filling, stored and serialized as plain doubles.
        /// </summary>
        private double bottleFillingField;
        private double bottleMaxFillingField;
        /// <summary>
        /// Unit, format string and input mask for each of the two fillings; copied between parts
        /// but never serialized.
        /// </summary>
        private string bottleFilling_UnitField;
        private string bottleFilling_FormatStringField;
        private string bottleFilling_InputMaskField;
        private string bottleMaxFilling_UnitField;
        private string bottleMaxFilling_FormatStringField;
        private string bottleMaxFilling_InputMaskField;

        /// <summary>
        /// Only the owner is handed to the base. The triple starts at 0, both fillings at 0, and
        /// the download flag at false.
        /// </summary>
        public BottleSolvent(PumpValveClusterDeviceSettings deviceSettings)
            : base(deviceSettings) { }

        /// <summary>
        /// Changing any of the three addressing values also raises SolventName, since that name is
        /// looked up from all three.
        /// </summary>
        public int PumpChannel
        {
            get
            {
                return this.pumpChannelField;
            }
            set
            {
                if ((this.pumpChannelField != value))
                {
                    // The field is written before the events, so a handler that reads SolventName
                    // gets the lookup for the new value.
                    this.pumpChannelField = value;
                    this.OnPropertyChanged("PumpChannel");
                    this.OnPropertyChanged("SolventName");
                }
            }
        }

        public int InternalSSVPosition
        {
            get
            {
                return this.internalSSVPositionField;
            }
            set
            {
                if ((this.internalSSVPositionField != value))
                {
                    this.internalSSVPositionField = value;
                    this.OnPropertyChanged("InternalSSVPosition");
                    this.OnPropertyChanged("SolventName");
                }
            }
        }

        public int ValvePosition
        {
            get
            {
                return this.valvePositionField;
            }
            set
            {
                if ((this.valvePositionField != value))
                {
                    // Each addressing setter raises two events on a change and none on an equal
                    // value.
                    this.valvePositionField = value;
                    this.OnPropertyChanged("ValvePosition");
                    this.OnPropertyChanged("SolventName");
                }
            }
        }

        /// <summary>
        /// Computed on every read from the configuration, never stored. It needs Root.Configuration
        /// to be an IPumpValveClusterConfig that finds a config for the current triple.
        /// </summary>
        public string SolventName
        {
            get
            {
                // Example: after ValvePosition goes from 1 to 2, the next read asks
                // FindSolventConfig for the triple ending in 2 and returns that config's name.
                return ((IPumpValveClusterConfig)Root.Configuration).FindSolventConfig(this.PumpChannel, this.InternalSSVPosition, this.ValvePosition).SolventName;
            }
        }

        public bool DownloadBottleFillingOn
        {
            get
            {
                return this.downloadBottleFillingOnField;
            }
            set
            {
                // This guard keeps the forced true from BottleFilling silent when the flag is
                // already on.
                if ((this.downloadBottleFillingOnField != value))
                {
                    this.downloadBottleFillingOnField = value;
                    this.OnPropertyChanged("DownloadBottleFillingOn");
                }
            }
        }

        /// <summary>
        /// Any real change to the filling also turns DownloadBottleFillingOn on. For example,
        /// changing 1.0 to 0.8 sets the flag to true, but setting 1.0 again leaves it as it is.
        /// </summary>
        public double BottleFilling
        {
            get
            {
                return this.bottleFillingField;
            }
            set
            {
                if ((this.bottleFillingField != value))
                {
                    // Order on a change: store the value, raise BottleFilling, then set the flag,
                    // which raises DownloadBottleFillingOn only if it was false. Example: with the
                    // flag false, changing the filling from 1.0 to 0.8 gives two events; with the
                    // flag already true it gives one.
                    this.bottleFillingField = value;
                    this.OnPropertyChanged("BottleFilling");
                    this.DownloadBottleFillingOn = true;
                }
            }
        }

        public double BottleMaxFilling
        {
            get
            {
                return this.bottleMaxFillingField;
            }
            set
            {
                // Changing the maximum leaves DownloadBottleFillingOn alone; only BottleFilling
                // sets it.
                if ((this.bottleMaxFillingField != value))
                {
                    this.bottleMaxFillingField = value;
                    this.OnPropertyChanged("BottleMaxFilling");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_Unit
        {
            get
            {
                return this.bottleFilling_UnitField;
            }
            set
            {
                // Same content comparison as the other metadata setters: only a different string,
                // or a switch between null and a value, raises the event.
                if ((value != this.bottleFilling_UnitField))
                {
                    this.bottleFilling_UnitField = value;
                    OnPropertyChanged("BottleFilling_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_FormatString
        {
            get
            {
                return this.bottleFilling_FormatStringField;
            }
            set
            {
                if ((value != this.bottleFilling_FormatStringField))
                {
                    this.bottleFilling_FormatStringField = value;
                    OnPropertyChanged("BottleFilling_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_InputMask
        {
            get
            {
                return this.bottleFilling_InputMaskField;
            }
            set
            {
                if ((value != this.bottleFilling_InputMaskField))
                {
                    this.bottleFilling_InputMaskField = value;
                    OnPropertyChanged("BottleFilling_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_Unit
        {
            get
            {
                return this.bottleMaxFilling_UnitField;
            }
            set
            {
                if ((value != this.bottleMaxFilling_UnitField))
                {
                    this.bottleMaxFilling_UnitField = value;
                    OnPropertyChanged("BottleMaxFilling_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_FormatString
        {
            get
            {
                return this.bottleMaxFilling_FormatStringField;
            }
            set
            {
                if ((value != this.bottleMaxFilling_FormatStringField))
                {
                    this.bottleMaxFilling_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFilling_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_InputMask
        {
            get
            {
                return this.bottleMaxFilling_InputMaskField;
            }
            set
            {
                if ((value != this.bottleMaxFilling_InputMaskField))
                {
                    this.bottleMaxFilling_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFilling_InputMask");
                }
            }
        }

        /// <summary>
        /// Casts to the concrete PumpValveClusterConfig, not the interface, so a different
        /// configuration class makes this throw.
        /// </summary>
        public string ChannelDescription
        {
            get
            {
                // Looked up on each read from the same three addressing values as SolventName; the
                // last argument is always true here.
                return ((PumpValveClusterConfig)Root.Configuration).GetChannelDesc(this.PumpChannel, this.InternalSSVPosition, this.ValvePosition, true);
            }
        }


        protected override object CreateSerializerObject()
        {
            // Must stay the BottleSolventType that the serializer copy methods cast to.
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType();
        }

        /// <summary>
        /// DownloadBottleFillingOn is copied after BottleFilling, so the source's flag wins over
        /// the true that setting BottleFilling may have forced. Keep this order.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            BottleSolvent _src = (BottleSolvent)src;
            // Addressing values come first, and each one that differs also raises SolventName.
            this.PumpChannel = _src.pumpChannelField;
            this.InternalSSVPosition = _src.internalSSVPositionField;
            this.ValvePosition = _src.valvePositionField;
            this.BottleFilling = _src.bottleFillingField;
            // BottleMaxFilling has no side effect, so its place in this sequence does not matter.
            this.BottleMaxFilling = _src.bottleMaxFillingField;
            this.DownloadBottleFillingOn = _src.downloadBottleFillingOnField;
            // Metadata is read through the source's public properties rather than its fields, with
            // the same result, since those getters return the fields.
            this.BottleFilling_FormatString = _src.BottleFilling_FormatString;
            this.BottleFilling_InputMask = _src.BottleFilling_InputMask;
            this.BottleFilling_Unit = _src.BottleFilling_Unit;
            this.BottleMaxFilling_FormatString = _src.BottleMaxFilling_FormatString;
            this.BottleMaxFilling_InputMask = _src.BottleMaxFilling_InputMask;
            this.BottleMaxFilling_Unit = _src.BottleMaxFilling_Unit;
        }

        /// <summary>
        /// Same order rule as above: the flag is read after BottleFilling so its stored value is
        /// kept. Display metadata is not read from stored form.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base state comes first, then the stored values; the cast throws InvalidCastException
            // for any other serializer type.
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType _src = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType)serObj;
            // Values are assigned straight from the serializer properties, with none of the
            // FromSer conversions the other two parts use.
            this.PumpChannel = _src.PumpChannel;
            this.InternalSSVPosition = _src.InternalSSVPosition;
            this.ValvePosition = _src.ValvePosition;
            // A differing filling raises BottleFilling and may briefly raise
            // DownloadBottleFillingOn before the stored flag arrives.
            this.BottleFilling = _src.BottleFilling;
            this.BottleMaxFilling = _src.BottleMaxFilling;
            this.DownloadBottleFillingOn = _src.DownloadBottleFillingOn;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // Writes the six stored values; none of the six metadata strings is written.
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType _source = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType)serObj;
            // Ints and doubles are copied unchanged, mirroring the read in OnCopyFromSerializer.
            _source.PumpChannel = this.PumpChannel;
            _source.InternalSSVPosition = this.InternalSSVPosition;
            _source.ValvePosition = this.ValvePosition;
            _source.BottleFilling = this.BottleFilling;
            _source.BottleMaxFilling = this.BottleMaxFilling;
            _source.DownloadBottleFillingOn = this.DownloadBottleFillingOn;
        }
    }

    /// <summary>
    /// Not-ready limit for the solvent bottle, as an on flag plus a value. Only these two are
    /// stored. Unit, format and mask are copied between objects but not serialized.
    /// </summary>
    public sealed class BottleSolventNotReadyLimitType : DeviceSettingsPart, IBottleSolventNotReadyLimit
    {
        /// <summary>
        /// The two fields reach the serializer object; the three strings are metadata for
        /// NotReadyLimitValue.
        /// </summary>
        private bool notReadyLimitOnField;
        private double notReadyLimitValueField;
        private string notReadyLimitValue_UnitField;
        private string notReadyLimitValue_FormatStringField;
        private string notReadyLimitValue_InputMaskField;

        /// <summary>
        /// Unlike the other two parts, the parameter is named root, but it is passed to the base in
        /// the same way.
        /// </summary>
        public BottleSolventNotReadyLimitType(PumpValveClusterDeviceSettings root)
            : base(root)
        { }

        public bool NotReadyLimitOn
        {
            get
            {
                return this.notReadyLimitOnField;
            }
            set
            {
                // Raises an event only on a real change, like every setter in this file.
                if ((this.notReadyLimitOnField != value))
                {
                    this.notReadyLimitOnField = value;
                    this.OnPropertyChanged("NotReadyLimitOn");
                }
            }
        }

        public double NotReadyLimitValue
        {
            get
            {
                return this.notReadyLimitValueField;
            }
            set
            {
                // Exact comparison, as in the other double setters: only a different value raises
                // NotReadyLimitValue.
                if ((this.notReadyLimitValueField != value))
                {
                    this.notReadyLimitValueField = value;
                    // Value and flag are independent: turning NotReadyLimitOn off leaves
                    // NotReadyLimitValue as it was.
                    this.OnPropertyChanged("NotReadyLimitValue");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_Unit
        {
            get
            {
                return this.notReadyLimitValue_UnitField;
            }
            set
            {
                // Content comparison, so assigning the current unit again raises nothing.
                if ((value != this.notReadyLimitValue_UnitField))
                {
                    this.notReadyLimitValue_UnitField = value;
                    OnPropertyChanged("NotReadyLimitValue_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_FormatString
        {
            get
            {
                return this.notReadyLimitValue_FormatStringField;
            }
            set
            {
                if ((value != this.notReadyLimitValue_FormatStringField))
                {
                    this.notReadyLimitValue_FormatStringField = value;
                    OnPropertyChanged("NotReadyLimitValue_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_InputMask
        {
            get
            {
                return this.notReadyLimitValue_InputMaskField;
            }
            set
            {
                if ((value != this.notReadyLimitValue_InputMaskField))
                {
                    this.notReadyLimitValue_InputMaskField = value;
                    OnPropertyChanged("NotReadyLimitValue_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            // Must stay the serializer type that the two serializer copy methods cast to.
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType();
        }

        /// <summary>
        /// Unlike PurgeType, this copy also carries the unit, format string and input mask.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            BottleSolventNotReadyLimitType _src = (BottleSolventNotReadyLimitType)src;
            // Fields are read directly from the source; each differing value raises its own change
            // event here.
            this.NotReadyLimitOn = _src.notReadyLimitOnField;
            this.NotReadyLimitValue = _src.notReadyLimitValueField;
            // Metadata comes through the source's public getters, which return the same fields.
            this.NotReadyLimitValue_Unit = _src.NotReadyLimitValue_Unit;
            this.NotReadyLimitValue_FormatString = _src.NotReadyLimitValue_FormatString;
            this.NotReadyLimitValue_InputMask = _src.NotReadyLimitValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base conversion runs first, as in the other parts.
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType _src = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType)serObj;
            // Converted through FromSerBool and FromSerDouble, as in PurgeType; the metadata keeps
            // its current values.
            this.NotReadyLimitOn = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(_src.NotReadyLimitOn);
            this.NotReadyLimitValue = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(_src.NotReadyLimitValue);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Base fields are written before this part's own two values.
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType _source = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType)serObj;
            // Only the flag and the value are written; the metadata has no place in this
            // serializer object.
            _source.NotReadyLimitOn = this.NotReadyLimitOn;
            _source.NotReadyLimitValue = this.NotReadyLimitValue;
        }
    }
    }
