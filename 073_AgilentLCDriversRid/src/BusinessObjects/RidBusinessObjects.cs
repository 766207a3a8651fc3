/*
 * Defines the business objects for the Rid module: its configuration, device capabilities, device
 * settings, diagnostics and the auto-purge part of a method. Each class plugs into a shared copy
 * protocol from its base types. OnCopyFrom copies from another business object of the same type,
 * OnCopyFromSerializer reads from an object in the Serializer namespace, OnCopyToSerializer writes
 * to one, and CreateSerializerObject supplies that object. Every override calls the base first and
 * then handles only its own fields. Child parts are created once in a constructor, registered with
 * RegisterNestedObject and later updated in place. Property setters raise a change notification
 * only when the value really changes.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    #region Configuration
    /// <remarks/>
    public sealed class RidConfig : Agilent.LCDrivers.LCBaseBO.LCConfigBaseType, IRidConfiguration
    {
        #region private members

        #endregion

        #region properties

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public RidDeviceCapabilityType DeviceCapability
        {
            // The constructor hands a RidDeviceCapabilityType to the base, so this downcast holds
            // for instances built through it; a base value of another type would throw
            // InvalidCastException here.
            get { return (RidDeviceCapabilityType)base.DeviceCapability; }
        }

        #endregion

        #region internal members

        /// <summary>
        /// Gives outside code a configuration capability whose CreateConfig override returns
        /// RidConfig, so RidConfig instances can be built without calling the internal constructor
        /// directly.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// Internal, so within this assembly new instances come from
        /// MyConfigurationCapability.CreateConfig, which passes itself as configCapability.
        /// </summary>
        internal RidConfig(IConfigurationCapability configCapability, bool isInfrastructure,
            RidDeviceCapabilityType deviceCapability, RidConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
        }

        #endregion

        #region overridden methods

        #region serializer

        /// <summary>
        /// Returns an empty Serializer.RidConfig for the base to fill through OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.RidConfig();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copies its own fields first; only the external contacts board flag is
            // handled at this level.
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is any config type other than RidConfig.
            IsExternalContactsBoardInstalled = ((RidConfig)src).IsExternalContactsBoardInstalled;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The flag comes from the serializer object through FromSerBool, after the base has
            // read its own fields.
            IsExternalContactsBoardInstalled = FromSerBool(((Serializer.RidConfig)serObj).IsExternalContactsBoardInstalled);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Base fields are written first; the flag is then stored unconverted into the
            // serializer object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.RidConfig)serObj).IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
        }

        #endregion

        #endregion

        #region nested types

        /// <summary>
        /// Connects the generic configuration capability to this module: its CreateConfig override
        /// is where ConfigurationCapabilityBase receives a concrete RidConfig.
        /// </summary>
        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                // Both casts throw InvalidCastException unless the caller passes Rid-specific
                // capability and default objects.
                return new RidConfig(this, isInfrastructure, (RidDeviceCapabilityType)deviceCapability, (RidConfig)defaultData);
            }
        }
        #endregion
    }

    #endregion
    
    #region DeviceCapabilities

    /// <remarks/>
    public sealed class SupportedRidCapabilitiesType : DeviceCapabilitiesPart, ISupportedRidCapabilities
    {
        #region private members

        /// <summary>
        /// Backing store for IsExternalContactsBoardSupported; RidDeviceCapabilityType reads its
        /// own value of the same name from here.
        /// </summary>
        private bool m_isExternalContactsBoardSupported;

        #endregion

        #region properties

        /// <remarks/>
        public bool IsExternalContactsBoardSupported
        {
            get { return m_isExternalContactsBoardSupported; }
            set
            {
                // Assigning the current value again does nothing, so listeners see one
                // notification per real change.
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    OnPropertyChanged("IsExternalContactsBoardSupported");
                }
            }
        }

        #endregion

        #region public constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SupportedRidCapabilitiesType(RidDeviceCapabilities root)
            : base(root)
        {
        }

        #endregion

        #region overridden methods

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast requires src to be a SupportedRidCapabilitiesType; any other business
            // object throws InvalidCastException.
            var typedSrc = (SupportedRidCapabilitiesType)src;
            // Assigning through the property raises a change notification when the copied value
            // differs.
            this.IsExternalContactsBoardSupported = typedSrc.IsExternalContactsBoardSupported;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var ser = (Serializer.SupportedRidCapabilitiesType)serObj;
            // FromSerBool turns the serializer's field into the bool stored by the property
            // setter.
            IsExternalContactsBoardSupported = FromSerBool(ser.IsExternalContactsBoardSupported);
        }
        #endregion
    }

    /// <remarks/>
    public sealed class RidDeviceCapabilityType : LCBaseBO.LCDeviceCapabilityBaseType, IRidDeviceCapability
    {
        #region private members

        /// <summary>
        /// Created once in the constructor and never replaced; copy and serializer reads update
        /// this same instance, so references held elsewhere stay valid.
        /// </summary>
        private readonly SupportedRidCapabilitiesType m_supportedRidCapabilities;

        #endregion

        #region public constructors

        /// <summary>
        /// Constructor
        /// </summary>
        internal RidDeviceCapabilityType(RidDeviceCapabilities root)
            : base(root)
        {
            // The part shares the same capabilities root as this object.
            m_supportedRidCapabilities = new SupportedRidCapabilitiesType(root);
            // Registers the part with the base as a nested object of this capability.
            RegisterNestedObject(m_supportedRidCapabilities);
        }

        #endregion

        #region overridden methods

        /// <summary>
        /// Builds a new instance on the given root; the cast throws unless root is a
        /// RidDeviceCapabilities.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new RidDeviceCapabilityType((RidDeviceCapabilities)root);
        }

        #region serializer

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            RidDeviceCapabilityType typedSrc = (RidDeviceCapabilityType)src;
            // Copies into the existing nested part instead of swapping references, which the
            // readonly field would not allow anyway.
            SupportedRidCapabilities.CopyFrom(typedSrc.SupportedRidCapabilities);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var ser = (Serializer.RidDeviceCapabilityType)serObj;
            // The nested part reads its own section of the serializer object, again in place.
            SupportedRidCapabilities.FromSerializer(ser.SupportedRidCapabilities);
        }

        #endregion

        #endregion

        #region properties
        
        /// <remarks/>
        public SupportedRidCapabilitiesType SupportedRidCapabilities
        {
            get
            {
                return m_supportedRidCapabilities;
            }
        }

        /// <summary>
        /// The explicit interface member returns the same instance as the public property, typed as
        /// the interface.
        /// </summary>
        ISupportedRidCapabilities IRidDeviceCapability.SupportedRidCapabilities
        {
            get
            {
                return SupportedRidCapabilities;
            }
        }
    
        /// <summary>
        /// Overrides the base member by forwarding to the nested part, so the value is stored in
        /// SupportedRidCapabilities alone.
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            get { return SupportedRidCapabilities.IsExternalContactsBoardSupported; }
        }
    
        #endregion
    }

    /// <remarks/>
    public sealed class RidDeviceCapabilities : LCBaseBO.LCCapabilitiesBaseType
    {
        #region internal members

        /// <summary>
        /// Internal; the base receives the business object service.
        /// </summary>
        internal RidDeviceCapabilities(IBOService service)
            : base(service)
        {
        }

        #endregion

        #region overridden methods

        /// <summary>
        /// The factory the base uses to create device capability entries for this root; each gets
        /// its own nested supported-capabilities part.
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new RidDeviceCapabilityType(this);
        }

        #endregion
    }

    #endregion

    #region DeviceSettings
    
    /// <remarks/>
    public sealed class RidDeviceSettings : LCBaseBO.LCDeviceSettingsType, IRidDeviceSettings
    {
        #region private members

        /// <summary>
        /// Backing store for AtPowerOn_TurnOnHeater.
        /// </summary>
        private bool atPowerOn_TurnOnHeaterField;

        /// <summary>
        /// Backing store for Output1, kept as the LCBaseBO enum; the serializer form differs and is
        /// mapped in both directions.
        /// </summary>
        private LCBaseBO.AnalogOutputRangeEnum output1Field;

        #endregion
    
        #region public constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RidDeviceSettings(RidConfig configuration)
            : base(configuration)
        {
        }
    
        #endregion

        #region properties

        /// <remarks/>
        public bool AtPowerOn_TurnOnHeater
        {
            get
            {
                return this.atPowerOn_TurnOnHeaterField;
            }
            set
            {
                // Assigning the same value again raises no notification.
                if ((this.atPowerOn_TurnOnHeaterField != value))
                {
                    this.atPowerOn_TurnOnHeaterField = value;
                    this.OnPropertyChanged("AtPowerOn_TurnOnHeater");
                }
            }
        }

        /// <remarks/>
        public LCBaseBO.AnalogOutputRangeEnum Output1
        {
            get
            {
                return this.output1Field;
            }
            set
            {
                // Change guard, as for the heater flag.
                if ((this.output1Field != value))
                {
                    this.output1Field = value;
                    this.OnPropertyChanged("Output1");
                }
            }
        }

        #endregion

        #region overridden methods

        #region serializer

        protected override object CreateSerializerObject()
        {
            return new Serializer.RidDeviceSettings();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not a RidDeviceSettings.
            var typedSrc = (RidDeviceSettings)src;
            this.AtPowerOn_TurnOnHeater = typedSrc.AtPowerOn_TurnOnHeater;
            // Both values go through their setters, so each raises a notification only when it
            // differs from the current value.
            Output1 = typedSrc.Output1;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var ser = (Serializer.RidDeviceSettings)serObj;
            AtPowerOn_TurnOnHeater = FromSerBool(ser.AtPowerOn_TurnOnHeater);
            // MapRange converts the serializer's range value into the enum's form before
            // FromSerEnum reads it; the MapRange overload in OnCopyToSerializer converts back.
            Output1 = FromSerEnum<LCBaseBO.AnalogOutputRangeEnum>(LCBaseBO.AnalogOutputHelper.MapRange(ser.Output1));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.RidDeviceSettings)serObj;
            ser.AtPowerOn_TurnOnHeater = AtPowerOn_TurnOnHeater;
            // MapRange turns the enum back into the serializer's range type, the reverse of the
            // mapping used when reading.
            ser.Output1 = LCBaseBO.AnalogOutputHelper.MapRange(Output1);
        }

        #endregion

        #endregion
    }

    #endregion

    #region Diag

    /// <remarks/>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        #region private members

        /// <summary>
        /// The signal value; of these four fields it alone goes to and from the serializer.
        /// </summary>
        private double riSignalField;
        /// <summary>
        /// Unit, format string and input mask describe how RISignal is shown; they are copied
        /// between business objects but never serialized here.
        /// </summary>
        private string riSignal_UnitField;
        private string riSignal_FormatStringField;
        private string riSignal_InputMaskField;

        #endregion

        #region properties

        /// <remarks/>
        public double RISignal
        {
            get
            {
                return this.riSignalField;
            }
            set
            {
                // Exact double comparison, so only a bit-for-bit different value raises a
                // notification.
                if ((this.riSignalField != value))
                {
                    this.riSignalField = value;
                    this.OnPropertyChanged("RISignal");
                }
            }
        }

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RISignal_Unit
        {
            get
            {
                return this.riSignal_UnitField;
            }
            set
            {
                // Change guard; null and an empty string count as different values.
                if ((this.riSignal_UnitField != value))
                {
                    this.riSignal_UnitField = value;
                    this.OnPropertyChanged("RISignal_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RISignal_FormatString
        {
            get
            {
                return this.riSignal_FormatStringField;
            }
            set
            {
                if ((this.riSignal_FormatStringField != value))
                {
                    this.riSignal_FormatStringField = value;
                    this.OnPropertyChanged("RISignal_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RISignal_InputMask
        {
            get
            {
                return this.riSignal_InputMaskField;
            }
            set
            {
                if ((this.riSignal_InputMaskField != value))
                {
                    this.riSignal_InputMaskField = value;
                    this.OnPropertyChanged("RISignal_InputMask");
                }
            }
        }

        #endregion

        #region overridden methods

        #region serializer

        protected override object CreateSerializerObject()
        {
            return new Serializer.RunStartStopType();
        }

        /// <summary>
        /// Copies the value and all three display strings; the cast throws InvalidCastException if
        /// src is another diag part.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var typedSrc = (RunStartStopType)src;
            this.RISignal = typedSrc.RISignal;
            this.RISignal_Unit = typedSrc.RISignal_Unit;
            this.RISignal_FormatString = typedSrc.RISignal_FormatString;
            this.RISignal_InputMask = typedSrc.RISignal_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var ser = (Serializer.RunStartStopType)serObj;
            // Only RISignal is read; unit, format string and input mask keep whatever they held
            // before.
            this.RISignal = FromSerDouble(ser.RISignal);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var ser = (Serializer.RunStartStopType)serObj;
            // Writes the signal value only, matching what OnCopyFromSerializer reads.
            ser.RISignal = this.RISignal;
        }

        #endregion

        #endregion

        #region public constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RunStartStopType(RidDiag root)
            : base(root)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RunStartStopType(RidDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
        }

        #endregion
    }

    /// <remarks/>
    public sealed class RidDiag : LCBaseBO.LCDiagBaseType, IRidDiag
    {
        #region private members

        /// <summary>
        /// True once a run start has been recorded; also set from a serializer object that contains
        /// RunStart.
        /// </summary>
        private bool m_runStartValid;
        /// <summary>
        /// True once a run stop has been recorded for the current run.
        /// </summary>
        private bool m_runStopValid;

        /// <summary>
        /// Created in the constructor and only changed in place after that; the property has no
        /// setter.
        /// </summary>
        private RunStartStopType runStartField;
        
        private RunStartStopType runStopField;

        #endregion

        #region properties

        /// <remarks/>
        public RunStartStopType RunStart
        {
            get { return runStartField; }
        }

        IRunStartStop IRidDiag.RunStart
        {
            get { return RunStart; }
        }

        /// <remarks/>
        public bool RunStartSpecified
        {
            get { return m_runStartValid; }
            // Private setter, so the flag changes only through NotifyRunStart, NotifyRunStop and
            // the copy paths.
            private set
            {
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        /// <remarks/>
        public RunStartStopType RunStop
        {
            get { return runStopField; }
        }

        IRunStartStop IRidDiag.RunStop
        {
            get { return RunStop; }
        }

        /// <remarks/>
        public bool RunStopSpecified
        {
            get { return m_runStopValid; }
            private set
            {
                if (m_runStopValid != value)
                {
                    m_runStopValid = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }

        /// <summary>
        /// Marks a new run. The stop flag is cleared first, so a stop left from the previous run no
        /// longer counts. Example: after a full run both flags are true; calling this leaves start
        /// true and stop false.
        /// </summary>
        public void NotifyRunStart()
        {
            RunStopSpecified = false;
            RunStartSpecified = true;
        }

        public void NotifyRunStop()
        {
            // Only the stop flag is set; the start flag keeps its value, so a stop with no start
            // gives start false and stop true.
            RunStopSpecified = true;
        }

        #endregion

        #region public constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RidDiag(RidConfig configuration)
            : base(configuration)
        {
            // Two separate part instances share this diag as their root, one for run start and one
            // for run stop.
            this.runStartField = new RunStartStopType(this);
            this.runStopField = new RunStartStopType(this);
            // Both parts are registered as nested objects of this diag.
            this.RegisterNestedObject(this.runStartField);
            this.RegisterNestedObject(this.runStopField);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RidDiag(RidConfig configuration, RidDiag defaultData)
            : base(configuration, defaultData)
        {
            // Same part setup as the other constructor; defaultData reaches only the base.
            this.runStartField = new RunStartStopType(this);
            this.runStopField = new RunStartStopType(this);
            this.RegisterNestedObject(this.runStartField);
            this.RegisterNestedObject(this.runStopField);
        }

        #endregion

        #region overridden methods

        #region serializer

        protected override object CreateSerializerObject()
        {
            return new Serializer.RidDiag();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var typedSrc = (RidDiag)src;
            // The flags are copied before the nested parts and go through the private setters,
            // which raise notifications on change.
            RunStartSpecified = typedSrc.RunStartSpecified;
            RunStopSpecified = typedSrc.RunStopSpecified;
            // Parts are copied in place, keeping the instances created in the constructor.
            RunStart.CopyFrom(typedSrc.RunStart);
            RunStop.CopyFrom(typedSrc.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var ser = (Serializer.RidDiag)serObj;
            // A RunStart element present in the serializer object is what marks the start as
            // specified; null means it was not.
            RunStartSpecified = (ser.RunStart != null);
            RunStopSpecified = (ser.RunStop != null);
            // The matching part of the Default object and the flag are passed along with the
            // target and source; the cast throws unless Default is a RidDiag.
            FromSerObject(RunStart, ser.RunStart, ((RidDiag)Default).RunStart, RunStartSpecified);
            FromSerObject(RunStop, ser.RunStop, ((RidDiag)Default).RunStop, RunStopSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var ser = (Serializer.RidDiag)serObj;
            // Each part is written together with its flag; on read, a non-null element is what
            // sets that flag again.
            ser.RunStart = ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            ser.RunStop = ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
        }
        #endregion

        #endregion
    }

    #endregion

    #region Methods

    /// <remarks/>
    public sealed class AutoPurgeDuringAnalysisType : MethodPart, IAutoPurgeDuringAnalysis
    {
        #region private members

        /// <summary>
        /// Switch that also drives PurgeTimeSpecified and WaitAfterPurgeSpecified.
        /// </summary>
        private bool m_autoPurgeOn;

        /// <summary>
        /// Purge duration value; its unit, format string and input mask are kept in separate string
        /// fields.
        /// </summary>
        private double m_purgeTime;

        /// <summary>
        /// Wait time after a purge; its unit, format string and input mask are likewise separate
        /// fields.
        /// </summary>
        private double m_waitAfterPurge;

        /// <summary>
        /// Display metadata for PurgeTime; copied between business objects but not written to the
        /// serializer.
        /// </summary>
        private string m_purgeTimeUnit;

        private string m_purgeTimeFormatString;

        private string m_purgeTimeInputMask;

        /// <summary>
        /// Display metadata for WaitAfterPurge, treated like the PurgeTime strings.
        /// </summary>
        private string m_waitAfterPurgeUnit;

        private string m_waitAfterPurgeFormatString;

        private string m_waitAfterPurgeInputMask;

        #endregion

        #region properties
        
        /// <remarks/>
        public bool AutoPurgeOn
        {
            get { return m_autoPurgeOn; }
            set
            {
                if (m_autoPurgeOn != value)
                {
                    m_autoPurgeOn = value;
                    OnPropertyChanged("AutoPurgeOn");
                }
            }
        }

        /// <remarks/>
        public double PurgeTime
        {
            get { return m_purgeTime; }
            set
            {
                if (m_purgeTime != value)
                {
                    m_purgeTime = value;
                    OnPropertyChanged("PurgeTime");
                }
            }
        }

        /// <remarks/>
        public bool PurgeTimeSpecified
        {
            // Has no storage of its own: the purge time counts as specified exactly when auto
            // purge is on.
            get { return AutoPurgeOn; }
        }
        
        /// <remarks/>
        public double WaitAfterPurge
        {
            get { return m_waitAfterPurge; }
            set
            {
                if (m_waitAfterPurge != value)
                {
                    m_waitAfterPurge = value;
                    OnPropertyChanged("WaitAfterPurge");
                }
            }
        }

        /// <remarks/>
        public bool WaitAfterPurgeSpecified
        {
            // Also follows AutoPurgeOn, so both times count as specified together or not at all.
            get { return AutoPurgeOn; }
        }

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PurgeTime_Unit
        {
            get
            {
                return this.m_purgeTimeUnit;
            }
            set
            {
                if ((this.m_purgeTimeUnit != value))
                {
                    this.m_purgeTimeUnit = value;
                    this.OnPropertyChanged("PurgeTime_Unit");
                }
            }
        }

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PurgeTime_FormatString
        {
            get
            {
                return this.m_purgeTimeFormatString;
            }
            set
            {
                if ((this.m_purgeTimeFormatString != value))
                {
                    this.m_purgeTimeFormatString = value;
                    this.OnPropertyChanged("PurgeTime_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PurgeTime_InputMask
        {
            get
            {
                return this.m_purgeTimeInputMask;
            }
            set
            {
                if ((this.m_purgeTimeInputMask != value))
                {
                    this.m_purgeTimeInputMask = value;
                    this.OnPropertyChanged("PurgeTime_InputMask");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaitAfterPurge_Unit
        {
            get
            {
                return this.m_waitAfterPurgeUnit;
            }
            set
            {
                if ((this.m_waitAfterPurgeUnit != value))
                {
                    this.m_waitAfterPurgeUnit = value;
                    this.OnPropertyChanged("WaitAfterPurge_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaitAfterPurge_FormatString
        {
            get
            {
                return this.m_waitAfterPurgeFormatString;
            }
            set
            {
                if ((this.m_waitAfterPurgeFormatString != value))
                {
                    this.m_waitAfterPurgeFormatString = value;
                    this.OnPropertyChanged("WaitAfterPurge_FormatString");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaitAfterPurge_InputMask
        {
            get
            {
                return this.m_waitAfterPurgeInputMask;
            }
            set
            {
                if ((this.m_waitAfterPurgeInputMask != value))
                {
                    this.m_waitAfterPurgeInputMask = value;
                    this.OnPropertyChanged("WaitAfterPurge_InputMask");
                }
            }
        }
        #endregion

        #region overridden methods

        /// <summary>
        /// Change notifications pass through here; when AutoPurgeOn changes, the two derived
        /// Specified properties are announced as well, since they have no setters to do it
        /// themselves. Those nested calls use other names, so this does not recurse further.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "AutoPurgeOn")
            {
                OnPropertyChanged("PurgeTimeSpecified");
                OnPropertyChanged("WaitAfterPurgeSpecified");
            }
        }
        #region serializer

        protected override object CreateSerializerObject()
        {
            return new Serializer.AutoPurgeDuringAnalysisType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            AutoPurgeDuringAnalysisType typedSrc = (AutoPurgeDuringAnalysisType)src;
            // AutoPurgeOn is copied first, so the derived Specified flags already match src before
            // the times are copied.
            AutoPurgeOn = typedSrc.AutoPurgeOn;
            PurgeTime = typedSrc.PurgeTime;
            WaitAfterPurge = typedSrc.WaitAfterPurge;
            PurgeTime_Unit = typedSrc.PurgeTime_Unit;
            PurgeTime_FormatString = typedSrc.PurgeTime_FormatString;
            PurgeTime_InputMask = typedSrc.PurgeTime_InputMask;
            WaitAfterPurge_Unit = typedSrc.WaitAfterPurge_Unit;
            WaitAfterPurge_FormatString = typedSrc.WaitAfterPurge_FormatString;
            // The unit, format string and input mask strings are copied here, the only path that
            // carries them.
            WaitAfterPurge_InputMask = typedSrc.WaitAfterPurge_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var ser = (Serializer.AutoPurgeDuringAnalysisType)serObj;
            // Read before the times because the non-infrastructure branch passes
            // PurgeTimeSpecified and WaitAfterPurgeSpecified, which follow AutoPurgeOn. Reversing
            // the order would pass the flags from the previous state.
            AutoPurgeOn = FromSerBool(ser.AutoPurgeOn);
            // Infrastructure data reads the times using only the serializer's own Specified flags;
            // other data also passes the FullDefault values and this object's Specified flags.
            if (ContainsInfrastructureData)
            {
                PurgeTime = FromSerDouble(ser.PurgeTime, ser.PurgeTimeSpecified);
                WaitAfterPurge = FromSerDouble(ser.WaitAfterPurge, ser.WaitAfterPurgeSpecified);
            }
            else
            {
                // FullDefault must be an AutoPurgeDuringAnalysisType or the cast throws; its
                // PurgeTime and this object's PurgeTimeSpecified go to FromSerDouble with the
                // serializer value.
                PurgeTime = FromSerDouble(ser.PurgeTime, ser.PurgeTimeSpecified, ((AutoPurgeDuringAnalysisType)FullDefault).PurgeTime, PurgeTimeSpecified);
                WaitAfterPurge = FromSerDouble(ser.WaitAfterPurge, ser.WaitAfterPurgeSpecified, ((AutoPurgeDuringAnalysisType)FullDefault).WaitAfterPurge, WaitAfterPurgeSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var ser = (Serializer.AutoPurgeDuringAnalysisType)serObj;
            ser.AutoPurgeOn = AutoPurgeOn;
            // Both times are always written; their Specified flags come from AutoPurgeOn. Example:
            // with AutoPurgeOn false and PurgeTime 2.5, the serializer gets 2.5 with
            // PurgeTimeSpecified false.
            ser.PurgeTime = PurgeTime;
            ser.PurgeTimeSpecified = PurgeTimeSpecified;
            // WaitAfterPurgeSpecified is set the same way, equal to AutoPurgeOn.
            ser.WaitAfterPurgeSpecified = WaitAfterPurgeSpecified;
            ser.WaitAfterPurge = WaitAfterPurge;
        }

        #endregion

        #endregion

        #region public constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoPurgeDuringAnalysisType(RidMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoPurgeDuringAnalysisType(RidMethod root, AutoPurgeDuringAnalysisType lower, AutoPurgeDuringAnalysisType upper, AutoPurgeDuringAnalysisType fullDefault, AutoPurgeDuringAnalysisType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion
    }


    #endregion
}
