/*
 * Holds the pump valve cluster's device settings as a business object and moves them between
 * another settings object and a separate serializer object. The constructor builds the nested
 * objects, adds one bottle solvent for each solvent configuration, and registers them in a fixed
 * order. The three copy overrides then walk the same members. The waste bottle and extended purge
 * parts are read from a serializer only when capability flags in the root object's configuration
 * allow it, and they are written together with those flags.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PumpValveClusterDeviceSettings : LCDeviceSettingsType, IPumpValveClusterDeviceSettings
    {
        #region Public StaticMethods
        /// <summary>
        /// Pairs each seal wash option with a resource display string in the order Off, SingleWash,
        /// PeriodicWash. A new list is built on every call, so a caller can change its copy without
        /// affecting others.
        /// </summary>
        public static System.Collections.Generic.List<EnumerationValue> GetSealWashModeEnumStringList()
        {
            return new System.Collections.Generic.List<EnumerationValue>()
            {
                new EnumerationValue(PumpValveClusterMethodResources.String_SealWashMode_Off, SealWashOptionEnum.Off),
                new EnumerationValue(PumpValveClusterMethodResources.String_SealWashMode_SingleWash, SealWashOptionEnum.SingleWash),
                new EnumerationValue(PumpValveClusterMethodResources.String_SealWashMode_PeriodicWash, SealWashOptionEnum.PeriodicWash)
            };
        }

        /// <summary>
        /// Follows the same pattern for the run mode: a new three-entry list on each call. Its
        /// strings come from the device settings resources rather than the method resources used
        /// above.
        /// </summary>
        public static System.Collections.Generic.List<EnumerationValue> GetSealWashRunModeEnumStringList()
        {
            return new System.Collections.Generic.List<EnumerationValue>()
            {
                new EnumerationValue(PumpValveClusterDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_Off, SealWashRunModeEnum.Off),
                new EnumerationValue(PumpValveClusterDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_WhenPumpIsOn, SealWashRunModeEnum.WhenPumpIsOn),
                new EnumerationValue(PumpValveClusterDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_AllTheTime, SealWashRunModeEnum.AllTheTime),
            };
        }
        #endregion

        #region Public Constructor
        /// <summary>
        /// Constructs and default initializes the PumpValveClusterDeviceSettings
        /// </summary>
        /// <param name="configuration">The configuration of the device</param>
        public PumpValveClusterDeviceSettings(
            PumpValveClusterConfig configuration)
            : base(configuration)
        {
            // Init class members
            purgeField = new PurgeType(this);
            sealWashField = new SealWashType(this);
            bottleSolventNotReadyLimitField = new BottleSolventNotReadyLimitType(this);
            wasteBottleField = new WasteBottleType(this);
            // The waste limit reuses the bottle solvent limit type, so both limits hold the same
            // kind of data, but each has its own instance.
            wasteBottleNotReadyLimitField = new BottleSolventNotReadyLimitType(this);
            extendedPurgeField = new ExtendedPurgeType(this);

            // set default solvents
            foreach (SolventConfiguration solventConfig in configuration.SolventConfigs)
            {
                //create bottle solvent BOs
                var bSolvent = new BottleSolvent(this)
                                {
                                    DownloadBottleFillingOn = false,
                                    PumpChannel = solventConfig.PumpChannel,
                                    InternalSSVPosition = solventConfig.InternalSSVPosition,
                                    ValvePosition = solventConfig.ValvePosition
                                };

                // The list already exists here because field initializers run before the base
                // constructor. The number of bottles equals the number of solvent configurations,
                // and an empty configuration list leaves the list empty.
                bottleSolventsField.Add(bSolvent);
            }

            #region BO Management

            // Sequence in BO-xml
            RegisterNestedObject(purgeField);
            RegisterNestedObject(sealWashField);
            RegisterNestedObject(bottleSolventNotReadyLimitField);
            // The bottle list is registered as a list, between the solvent limit and the waste
            // bottle, so moving any of these calls changes that sequence.
            RegisterNestedObjectList(bottleSolventsField);
            RegisterNestedObject(wasteBottleField);
            RegisterNestedObject(wasteBottleNotReadyLimitField);
            RegisterNestedObject(extendedPurgeField);
            #endregion
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// The nested objects below are assigned only in the constructor and are never replaced.
        /// Copies therefore update them in place, and references taken from the getters stay valid.
        /// </summary>
        private PurgeType purgeField;
        private SealWashType sealWashField;
        private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
        /// <summary>
        /// A single list is exposed two ways: the inner list for editing, and the wrapper itself
        /// through the read-only interface.
        /// </summary>
        private BindingListWithReadOnlyInterface<BottleSolvent, IBottleSolvent> bottleSolventsField 
            = new BindingListWithReadOnlyInterface<BottleSolvent, IBottleSolvent>();
        private bool bottleSolventLimitErrorOnField;
        private WasteBottleType wasteBottleField;
        private bool wasteBottleLimitErrorOnField;
        private BottleSolventNotReadyLimitType wasteBottleNotReadyLimitField;
        private ExtendedPurgeType extendedPurgeField;
        /// <summary>
        /// Held as the business-object enum and converted to and from the serializer enum by
        /// MapSealWashRunMode.
        /// </summary>
        private SealWashRunModeEnum m_sealWashRunMode;
        #endregion

        #region Public Properties
        public PurgeType Purge
        {
            get { return this.purgeField; }
        }

        IPurge IPumpValveClusterDeviceSettings.Purge
        {
            get { return this.Purge; }
        }

        public SealWashType SealWash
        {
            get { return this.sealWashField; }
        }

        ISealWash IPumpValveClusterDeviceSettings.SealWash
        {
            get { return this.SealWash; }
        }

        public BottleSolventNotReadyLimitType BottleSolventNotReadyLimit
        {
            get { return this.bottleSolventNotReadyLimitField; }
        }

        IBottleSolventNotReadyLimit IPumpValveClusterDeviceSettings.BottleSolventNotReadyLimit
        {
            get { return this.BottleSolventNotReadyLimit; }
        }

        public bool BottleSolventLimitErrorOn
        {
            get { return this.bottleSolventLimitErrorOnField; }
            set
            {
                // PropertyChanged is raised only on a real change, so writing the same value, for
                // example during a copy, does not notify bindings.
                if (this.bottleSolventLimitErrorOnField != value)
                {
                    this.bottleSolventLimitErrorOnField = value;
                    this.OnPropertyChanged("BottleSolventLimitErrorOn");
                }
            }
        }

        /// <summary>
        /// Returns the editable inner list, so items added here also appear in the read-only view
        /// given by the interface member below.
        /// </summary>
        public System.ComponentModel.BindingList<BottleSolvent> BottleSolvents
        {
            get { return this.bottleSolventsField.InnerList; }
        }
        IReadOnlyBindingList<IBottleSolvent> IPumpValveClusterDeviceSettings.BottleSolvents
        {
            get { return this.bottleSolventsField; }
        }


        public WasteBottleType WasteBottle
        {
            get { return this.wasteBottleField; }
        }

        IWasteBottle IPumpValveClusterDeviceSettings.WasteBottle
        {
            get { return this.WasteBottle; }
        }

        /// <summary>
        /// Not stored; it is read on every call from the root's configuration, which must be a
        /// PumpValveClusterConfig or the cast throws. The two other waste Specified properties read
        /// the same flag, so all three waste parts are always on or off together.
        /// </summary>
        public bool WasteBottleSpecified
        {
            get
            {
                // check if waste is supported
                return ((PumpValveClusterConfig)this.Root.Configuration).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
            }
        }

        public bool WasteBottleLimitErrorOn
        {
            get
            {
                return this.wasteBottleLimitErrorOnField;
            }
            set
            {
                if (this.wasteBottleLimitErrorOnField != value)
                {
                    this.wasteBottleLimitErrorOnField = value;
                    this.OnPropertyChanged("WasteBottleLimitErrorOn");
                }
            }
        }

        public bool WasteBottleLimitErrorOnSpecified
        {
            get
            {
                // check if waste is supported
                return ((PumpValveClusterConfig)this.Root.Configuration).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
            }
        }

        public BottleSolventNotReadyLimitType WasteBottleNotReadyLimit
        {
            get { return this.wasteBottleNotReadyLimitField; }
        }

        IBottleSolventNotReadyLimit IPumpValveClusterDeviceSettings.WasteBottleNotReadyLimit
        {
            get { return this.WasteBottleNotReadyLimit; }
        }

        public bool WasteBottleNotReadyLimitSpecified
        {
            get
            {
                // check if waste is supported
                return ((PumpValveClusterConfig)this.Root.Configuration).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
            }
        }

        public ExtendedPurgeType ExtendedPurge
        {
            get { return this.extendedPurgeField; }
        }

        IExtendedPurge IPumpValveClusterDeviceSettings.ExtendedPurge
        {
            get { return this.ExtendedPurge; }
        }

        /// <summary>
        /// Follows the extended purging capability in the same way the waste flags follow waste
        /// bottle filling.
        /// </summary>
        public bool ExtendedPurgeSpecified
        {
            get
            {
                // check if extended purging is supported
                return ((PumpValveClusterConfig)this.Root.Configuration).SupportedPumpCapabilities.IsExtendedPurgingSupported;
            }
        }

        /// <summary>
        /// Used only when writing to the serializer. Reading from a serializer sets SealWashRunMode
        /// whatever this returns.
        /// </summary>
        public bool SealWashRunModeSpecified
        {
            get
            {
                // check if SealWashRunMode is supported
                return ((PumpValveClusterConfig)this.Root.Configuration).SupportedPumpCapabilities.IsSealWashRunModeSupported;
            }
        }

        public SealWashRunModeEnum SealWashRunMode
        {
            get { return this.m_sealWashRunMode; }
            set
            {
                if (this.m_sealWashRunMode != value)
                {
                    this.m_sealWashRunMode = value;
                    this.OnPropertyChanged("SealWashRunMode");
                }
            }
        }

        #endregion

        #region Private Conversion helper methods
        /// <summary>
        /// Convert SealWashRunMode from Serializer
        /// </summary>
        private static SealWashRunModeEnum MapSealWashRunMode(Serializer.SealWashRunModeEnum src)
        {
            // Maps member by member. A value outside the three cases, such as an integer cast into
            // the enum, throws ArgumentOutOfRangeException instead of passing through.
            switch (src)
            {
                case Serializer.SealWashRunModeEnum.Off:
                    {
                        return SealWashRunModeEnum.Off;
                    }
                case Serializer.SealWashRunModeEnum.WhenPumpIsOn:
                    {
                        return SealWashRunModeEnum.WhenPumpIsOn;
                    }
                case Serializer.SealWashRunModeEnum.AllTheTime:
                    {
                        return SealWashRunModeEnum.AllTheTime;
                    }
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown enum: {0}", src));
            }
        }

        /// <summary>
        /// Convert SealWashRunMode to Serializer
        /// </summary>
        private static Serializer.SealWashRunModeEnum MapSealWashRunMode(SealWashRunModeEnum src)
        {
            // Does the inverse of the overload above, with the same three cases and the same
            // throw, so a round trip returns the value it started with.
            switch (src)
            {
                case SealWashRunModeEnum.Off:
                    {
                        return Serializer.SealWashRunModeEnum.Off;
                    }
                case SealWashRunModeEnum.WhenPumpIsOn:
                    {
                        return Serializer.SealWashRunModeEnum.WhenPumpIsOn;
                    }
                case SealWashRunModeEnum.AllTheTime:
                    {
                        return Serializer.SealWashRunModeEnum.AllTheTime;
                    }
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown enum: {0}", src));
            }
        }
        #endregion

        #region Protected Buisness object interface methods
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterDeviceSettings();
        }

        /// <summary>
        /// Factory handed to ListHelper for creating bottle solvents. It ignores type and index,
        /// and parents each new bottle to the root object cast to this class, which throws if the
        /// root is of another type.
        /// </summary>
        private BottleSolvent CreateBottleSolvent(Type type, int index)
        {
            // create Bottle solvent BO
            return new BottleSolvent((PumpValveClusterDeviceSettings)Root);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is a different business object type.
            var source = (PumpValveClusterDeviceSettings)src;

            // Nested objects copy into the existing instances rather than being replaced, so the
            // registrations made in the constructor stay attached. Scalar values go through their
            // setters and raise change notifications.
            Purge.CopyFrom(source.Purge);
            SealWash.CopyFrom(source.SealWash);
            SealWashRunMode = source.SealWashRunMode;
            BottleSolventNotReadyLimit.CopyFrom(source.BottleSolventNotReadyLimit);
            BottleSolventLimitErrorOn = source.BottleSolventLimitErrorOn;
            // ListHelper brings the bottle list in line with the source and uses
            // CreateBottleSolvent whenever it needs a new bottle.
            ListHelper.CopyFrom(this.BottleSolvents, source.BottleSolvents, CreateBottleSolvent);
            WasteBottle.CopyFrom(source.WasteBottle);
            WasteBottleLimitErrorOn = source.WasteBottleLimitErrorOn;
            WasteBottleNotReadyLimit.CopyFrom(source.WasteBottleNotReadyLimit);
            ExtendedPurge.CopyFrom(source.ExtendedPurge);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var source = (Serializer.PumpValveClusterDeviceSettings)serObj;

            BusinessObject.FromSerObject(Purge, source.Purge);
            BusinessObject.FromSerObject(SealWash, source.SealWash);
            BusinessObject.FromSerObject(BottleSolventNotReadyLimit, source.BottleSolventNotReadyLimit);
            BottleSolventLimitErrorOn = BusinessObject.FromSerBool(source.BottleSolventLimitErrorOn);

            ListHelper.CopyFromSerializer(this.BottleSolvents, source.BottleSolvents, CreateBottleSolvent);
            // The waste parts are read only when the configured pump supports waste bottle
            // filling; otherwise they keep whatever values they already hold.
            if(WasteBottleSpecified)
            {
                BusinessObject.FromSerObject(WasteBottle, source.WasteBottle);
            }
            if (WasteBottleLimitErrorOnSpecified)
            {
                WasteBottleLimitErrorOn = BusinessObject.FromSerBool(source.WasteBottleLimitErrorOn);
            }
            if (WasteBottleNotReadyLimitSpecified)
            {
                BusinessObject.FromSerObject(WasteBottleNotReadyLimit, source.WasteBottleNotReadyLimit);
            }
            if (ExtendedPurgeSpecified)
            {
                BusinessObject.FromSerObject(ExtendedPurge, source.ExtendedPurge);
            }
            // Unlike the gated parts above, the run mode is mapped unconditionally, so a
            // serializer value outside the three known cases throws here.
            SealWashRunMode = MapSealWashRunMode(source.SealWashRunMode);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var seriliazer = (Serializer.PumpValveClusterDeviceSettings)serObj;

            seriliazer.Purge = BusinessObject.ToSerObject<Serializer.PurgeType>(Purge);
            seriliazer.SealWash = BusinessObject.ToSerObject<Serializer.SealWashType>(SealWash);
            seriliazer.BottleSolventNotReadyLimit = BusinessObject.ToSerObject<Serializer.BottleSolventNotReadyLimitType>(BottleSolventNotReadyLimit);
            seriliazer.BottleSolventLimitErrorOn = BottleSolventLimitErrorOn;

            seriliazer.BottleSolvents = ListHelper.CopyToSerializer<BottleSolvent, Serializer.BottleSolventType>(BottleSolvents, true);
            seriliazer.WasteBottle = BusinessObject.ToSerObject<Serializer.WasteBottleType>(WasteBottle, WasteBottleSpecified);
            // The waste limit is written as a value plus a separate Specified field, so the value
            // is set even when the flag is false.
            seriliazer.WasteBottleLimitErrorOnSpecified = WasteBottleLimitErrorOnSpecified;
            seriliazer.WasteBottleLimitErrorOn = WasteBottleLimitErrorOn;
            seriliazer.WasteBottleNotReadyLimit = BusinessObject.ToSerObject<Serializer.BottleSolventNotReadyLimitType>(WasteBottleNotReadyLimit, WasteBottleNotReadyLimitSpecified);
            seriliazer.ExtendedPurge = BusinessObject.ToSerObject<Serializer.ExtendedPurgeType>(ExtendedPurge, ExtendedPurgeSpecified);
            // The run mode is always mapped and written, and its support flag goes separately into
            // the Specified field.
            seriliazer.SealWashRunMode = MapSealWashRunMode(SealWashRunMode);
            seriliazer.SealWashRunModeSpecified = SealWashRunModeSpecified;
        }
        #endregion

    }
}
