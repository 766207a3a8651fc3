/*
 * Models one valve-switching step of a sampler pretreatment program as a business object, and
 * converts it to and from its serializer counterpart. ValveFunc and Source decide which of the
 * nested position objects (SamplerPosition, VialPlus, TrayPlus, Offset) are meaningful. The
 * *Specified properties expose that decision to serialization, change notification and the text
 * summary built by GetParameter. OffsetSpecified is the one cached flag: it is recomputed whenever
 * ValveFunc, Source or the configuration's IsHipAls capability changes. m_offsetValid separately
 * tracks whether offset data is actually held, and the config consistency check and adaptation
 * compare the two.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
    using Agilent.LCDrivers.Sampler.Serializer;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public sealed class InstructionValve : PretreatmentInstrBaseType, IPTValve
    {
        /// <summary>
        /// Narrows the inherited root to SamplerPretreatment with a cast, so callers get the
        /// sampler-specific type; the cast throws if the base root is of any other type.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

        /// <summary>
        /// The two enum fields start at their type's default value; Init does not set them, only
        /// the flags derived from them.
        /// </summary>
        private ValveFuncEnum m_valveFunc;
        private ValveSourceEnum m_source;
        private readonly SamplerPositionType m_samplerPosition;
        private readonly Agilent.LCDrivers.LCBaseBO.VialLocationType m_vialPlus;
        private readonly Agilent.LCDrivers.LCBaseBO.XYLocationType m_trayPlus;
        private readonly OffsetType m_offset;
        /// <summary>
        /// True when offset data is actually present, as distinct from OffsetSpecified, which says
        /// whether offset data is required; set from the serializer, copied between instances, and
        /// reconciled in OnAdaptToConfig.
        /// </summary>
        private bool m_offsetValid;
        private double m_time;
        private string m_timeUnit;
        private string m_timeFormatString;
        private string m_timeInputMask;
        /// <summary>
        /// Cached capability flag taken from the device configuration; changing it through the
        /// property recomputes OffsetSpecified.
        /// </summary>
        private bool m_isHipAls;
        /// <summary>
        /// Cached result of UpdateOffsetSpecified, so the getter does not recompute it and change
        /// notifications fire only on real transitions.
        /// </summary>
        private bool m_offsetSpecified;

        /// <summary>
        /// Must run after the nested objects exist and after base construction, because it reads
        /// the root configuration. UpdateOffsetSpecified is called explicitly because the IsHipAls
        /// setter recomputes only when the value changes, and a configuration reporting false
        /// leaves the field unchanged.
        /// </summary>
        private void Init()
        {
            this.UpdateConfigBackingFields();
            this.UpdateOffsetSpecified();
        }

        /// <summary>
        /// Builds an instance for one data type with freshly created nested objects, registering
        /// each with the base so they take part in its nested-object handling before Init derives
        /// the cached flags.
        /// </summary>
        public InstructionValve(SamplerPretreatment root, PretreatmentPart.DataType type) : base(root, type)
        {
            this.m_samplerPosition = new SamplerPositionType(root, type);
            this.m_vialPlus = new Agilent.LCDrivers.LCBaseBO.VialLocationType();
            this.m_trayPlus = new Agilent.LCDrivers.LCBaseBO.XYLocationType();
            this.m_offset = new OffsetType(root, type);
            base.RegisterNestedObject(this.m_samplerPosition);
            base.RegisterNestedObject(this.m_vialPlus);
            base.RegisterNestedObject(this.m_trayPlus);
            base.RegisterNestedObject(this.m_offset);
            this.Init();
        }

        /// <summary>
        /// Builds an instance whose nested SamplerPosition and Offset are created from the matching
        /// members of the lower, upper, full-default and default instances, so all four must be
        /// non-null InstructionValve objects. VialPlus and TrayPlus are created empty here as in
        /// the other constructor.
        /// </summary>
        public InstructionValve(SamplerPretreatment root, InstructionValve lower, InstructionValve upper, InstructionValve fullDefault, InstructionValve defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
            this.m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition, fullDefault.SamplerPosition, defaultData.SamplerPosition);
            this.m_vialPlus = new Agilent.LCDrivers.LCBaseBO.VialLocationType();
            this.m_trayPlus = new Agilent.LCDrivers.LCBaseBO.XYLocationType();
            this.m_offset = new OffsetType(root, lower.Offset, upper.Offset, fullDefault.Offset, defaultData.Offset);
            base.RegisterNestedObject(this.m_samplerPosition);
            base.RegisterNestedObject(this.m_vialPlus);
            base.RegisterNestedObject(this.m_trayPlus);
            base.RegisterNestedObject(this.m_offset);
            this.Init();
        }

        /// <summary>
        /// Converts a serializer valve function to the business enum; any value not listed,
        /// including bypass itself, becomes ValveBypass rather than throwing.
        /// </summary>
        private static ValveFuncEnum MapValveFunc(Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.ValveMainpass:
                    return ValveFuncEnum.ValveMainpass;

                case Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.ValveMainpassStartPulse:
                    return ValveFuncEnum.ValveMainpassStartPulse;

                case Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.ValveMainpassTime:
                    return ValveFuncEnum.ValveMainpassTime;
            }
            return ValveFuncEnum.ValveBypass;
        }

        /// <summary>
        /// Reverse of the mapping above, with the same fallback to bypass for any value not listed.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum MapValveFunc(ValveFuncEnum src)
        {
            switch (src)
            {
                case ValveFuncEnum.ValveMainpass:
                    return Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.ValveMainpass;

                case ValveFuncEnum.ValveMainpassStartPulse:
                    return Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.ValveMainpassStartPulse;

                case ValveFuncEnum.ValveMainpassTime:
                    return Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.ValveMainpassTime;
            }
            return Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.ValveBypass;
        }

        /// <summary>
        /// Converts a serializer source to the business enum. Source_Washport has no business
        /// counterpart and is read as Source_Air, so a washport source written back out by
        /// OnCopyToSerializer becomes Source_Air. Any other unlisted value throws
        /// ArgumentException, which aborts OnCopyFromSerializer.
        /// </summary>
        private static ValveSourceEnum MapValveDest(Agilent.LCDrivers.Sampler.Serializer.SourceEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPos:
                    return ValveSourceEnum.Source_ActPos;

                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPosPlusVial:
                    return ValveSourceEnum.Source_ActPosPlusVial;

                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Location:
                    return ValveSourceEnum.Source_Location;

                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Seat:
                    return ValveSourceEnum.Source_Seat;

                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Air:
                    return ValveSourceEnum.Source_Air;

                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPosPlusLocationOffset:
                    return ValveSourceEnum.Source_ActPosPlusLocationOffset;

                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Washport:
                    return ValveSourceEnum.Source_Air;
            }
            // Boxing to object before ToString yields the enum member name, or its number if the
            // value is undefined.
            throw new ArgumentException(string.Format("Unknown enum: {0}", ((object) src).ToString()));
        }

        /// <summary>
        /// Reverse mapping. It has no washport case, and any value outside the six listed throws
        /// ArgumentException during OnCopyToSerializer.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.SourceEnum MapValveDest(ValveSourceEnum src)
        {
            switch (src)
            {
                case ValveSourceEnum.Source_ActPos:
                    return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPos;

                case ValveSourceEnum.Source_ActPosPlusVial:
                    return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPosPlusVial;

                case ValveSourceEnum.Source_Location:
                    return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Location;

                case ValveSourceEnum.Source_Seat:
                    return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Seat;

                case ValveSourceEnum.Source_Air:
                    return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Air;

                case ValveSourceEnum.Source_ActPosPlusLocationOffset:
                    return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPosPlusLocationOffset;
            }
            throw new ArgumentException(string.Format("Unknown enum: {0}", ((object) src).ToString()));
        }

        /// <summary>
        /// The base handling runs first, then the cached capability is refreshed so OffsetSpecified
        /// follows the new configuration.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            this.UpdateConfigBackingFields();
        }

        /// <summary>
        /// Reads the capability through casts to the sampler configuration types. Assigning through
        /// the IsHipAls property, not the field, is what triggers the OffsetSpecified recomputation
        /// on change.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            SamplerConfig configuration = (SamplerConfig) base.Root.Configuration;
            SamplerDeviceCapabilityType deviceCapability = configuration.DeviceCapability;
            this.IsHipAls = deviceCapability.SupportedSamplerCapabilities.IsHipAls;
        }

        private bool IsHipAls
        {
            get
            {
                return this.m_isHipAls;
            }
            set
            {
                if (this.m_isHipAls != value)
                {
                    this.m_isHipAls = value;
                    this.UpdateOffsetSpecified();
                }
            }
        }

        /// <summary>
        /// The setter raises its notification through the overridden OnPropertyChanged, which
        /// cascades to the dependent *Specified flags, and then recomputes OffsetSpecified.
        /// Assigning the current value does nothing.
        /// </summary>
        public ValveFuncEnum ValveFunc
        {
            get
            {
                return this.m_valveFunc;
            }
            set
            {
                if (this.m_valveFunc != value)
                {
                    this.m_valveFunc = value;
                    this.OnPropertyChanged("ValveFunc");
                    this.UpdateOffsetSpecified();
                }
            }
        }

        /// <summary>
        /// Same pattern as ValveFunc. The override re-announces only the three position flags for a
        /// Source change, because SourceSpecified and TimeSpecified depend on ValveFunc alone.
        /// </summary>
        public ValveSourceEnum Source
        {
            get
            {
                return this.m_source;
            }
            set
            {
                if (this.m_source != value)
                {
                    this.m_source = value;
                    this.OnPropertyChanged("Source");
                    this.UpdateOffsetSpecified();
                }
            }
        }

        /// <summary>
        /// Only the timed main-pass function uses a source; every other function ignores it.
        /// </summary>
        public bool SourceSpecified
        {
            get
            {
                return (this.ValveFunc == ValveFuncEnum.ValveMainpassTime);
            }
        }

        public SamplerPositionType SamplerPosition
        {
            get
            {
                return this.m_samplerPosition;
            }
        }

        /// <summary>
        /// Explicit interface members return the same nested instances under their interface types;
        /// they do not copy them.
        /// </summary>
        ISamplerPosition IPTValve.SamplerPosition
        {
            get
            {
                return this.SamplerPosition;
            }
        }

        /// <summary>
        /// Each position flag requires the timed main-pass function plus one specific source. For
        /// example, ValveMainpassTime with Source_Location gives true here, while VialPlusSpecified
        /// and TrayPlusSpecified both stay false.
        /// </summary>
        public bool SamplerPositionSpecified
        {
            get
            {
                return ((this.ValveFunc == ValveFuncEnum.ValveMainpassTime) && (this.Source == ValveSourceEnum.Source_Location));
            }
        }

        public Agilent.LCDrivers.LCBaseBO.VialLocationType VialPlus
        {
            get
            {
                return this.m_vialPlus;
            }
        }

        IVialLocation IPTValve.VialPlus
        {
            get
            {
                return this.VialPlus;
            }
        }

        public bool VialPlusSpecified
        {
            get
            {
                return ((this.ValveFunc == ValveFuncEnum.ValveMainpassTime) && (this.Source == ValveSourceEnum.Source_ActPosPlusVial));
            }
        }

        public Agilent.LCDrivers.LCBaseBO.XYLocationType TrayPlus
        {
            get
            {
                return this.m_trayPlus;
            }
        }

        IXYLocation IPTValve.TrayPlus
        {
            get
            {
                return this.TrayPlus;
            }
        }

        public bool TrayPlusSpecified
        {
            get
            {
                return ((this.ValveFunc == ValveFuncEnum.ValveMainpassTime) && (this.Source == ValveSourceEnum.Source_ActPosPlusLocationOffset));
            }
        }

        public OffsetType Offset
        {
            get
            {
                return this.m_offset;
            }
        }

        IOffset IPTValve.Offset
        {
            get
            {
                return this.Offset;
            }
        }

        /// <summary>
        /// Decides whether an offset is required. It is never required unless the function is
        /// ValveMainpassTime. In that case it is required only for the four position-based sources,
        /// and then only when the device IsHipAls. Example: MainpassTime with Source_ActPos on a
        /// device with IsHipAls true gives true. Seat or Air gives false whatever the capability.
        /// </summary>
        private void UpdateOffsetSpecified()
        {
            if (this.ValveFunc != ValveFuncEnum.ValveMainpassTime)
            {
                this.OffsetSpecified = false;
            }
            else
            {
                switch (this.Source)
                {
                    case ValveSourceEnum.Source_ActPos:
                    case ValveSourceEnum.Source_ActPosPlusVial:
                    case ValveSourceEnum.Source_Location:
                    case ValveSourceEnum.Source_ActPosPlusLocationOffset:
                        this.OffsetSpecified = this.IsHipAls;
                        break;

                    default:
                        this.OffsetSpecified = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Publicly read-only; it changes only through UpdateOffsetSpecified, and notifies only
        /// when the value actually flips.
        /// </summary>
        public bool OffsetSpecified
        {
            get
            {
                return this.m_offsetSpecified;
            }
            private set
            {
                if (this.m_offsetSpecified != value)
                {
                    this.m_offsetSpecified = value;
                    base.OnPropertyChanged("OffsetSpecified");
                }
            }
        }

        /// <summary>
        /// Exact comparison on the double means any change, however small, is stored and announced.
        /// </summary>
        public double Time
        {
            get
            {
                return this.m_time;
            }
            set
            {
                if (this.m_time != value)
                {
                    this.m_time = value;
                    base.OnPropertyChanged("Time");
                }
            }
        }

        /// <summary>
        /// Same condition as SourceSpecified: a time is meaningful only for the timed main-pass
        /// function.
        /// </summary>
        public bool TimeSpecified
        {
            get
            {
                return (this.ValveFunc == ValveFuncEnum.ValveMainpassTime);
            }
        }

        /// <summary>
        /// Unit text substituted into the GetParameter summaries; it is set from outside and is not
        /// copied by OnCopyFrom or the serializer methods.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Time_Unit
        {
            get
            {
                return this.m_timeUnit;
            }
            set
            {
                if (this.m_timeUnit != value)
                {
                    this.m_timeUnit = value;
                    base.OnPropertyChanged("Time_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Time_FormatString
        {
            get
            {
                return this.m_timeFormatString;
            }
            set
            {
                if (this.m_timeFormatString != value)
                {
                    this.m_timeFormatString = value;
                    base.OnPropertyChanged("Time_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Time_InputMask
        {
            get
            {
                return this.m_timeInputMask;
            }
            set
            {
                if (this.m_timeInputMask != value)
                {
                    this.m_timeInputMask = value;
                    base.OnPropertyChanged("Time_InputMask");
                }
            }
        }

        /// <summary>
        /// Adds dependent notifications for derived flags. ValveFunc announces SourceSpecified and
        /// TimeSpecified, then falls through to the three position flags. Source announces only
        /// those three. Every other name returns after the base call. OffsetSpecified is not
        /// announced here, because its own private setter raises it.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "ValveFunc")
            {
                base.OnPropertyChanged("SourceSpecified");
                base.OnPropertyChanged("TimeSpecified");
            }
            else if (propertyName != "Source")
            {
                return;
            }
            base.OnPropertyChanged("SamplerPositionSpecified");
            base.OnPropertyChanged("VialPlusSpecified");
            base.OnPropertyChanged("TrayPlusSpecified");
        }

        /// <summary>
        /// Keeps the nested Offset out of the configuration consistency check unless offset data is
        /// both held and required, so a stale or absent offset cannot be flagged twice; the offset
        /// case is judged by CheckIfMissing and CheckIfUnnecessary instead.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(PretreatmentPart nestedObject)
        {
            if (ReferenceEquals(nestedObject, this.Offset))
            {
                return (!this.m_offsetValid || !this.OffsetSpecified);
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Starts from the base result and lets each offset check add its entry and update the
        /// combined resolution through the ref parameter before it is returned.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum current = base.OnIsConsistentWithConfig(inconsistencies);
            // A required offset that is absent is reported with SetDefault as the resolution. A
            // present offset that is not required is reported with Delete.
            base.CheckIfMissing("Offset", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset, this.OffsetSpecified, this.m_offsetValid, inconsistencies, ref current, ResolutionEnum.SetDefault);
            base.CheckIfUnnecessary("Offset", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset, this.OffsetSpecified, this.m_offsetValid, inconsistencies, ref current, ResolutionEnum.Delete);
            return current;
        }

        /// <summary>
        /// Brings the offset state in line with the current requirement. A required but absent
        /// offset is filled from the full-default instance and marked valid. A held but no longer
        /// required offset is only marked invalid; its values stay in the nested object.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            if (this.OffsetSpecified && !this.m_offsetValid)
            {
                this.Offset.CopyFrom(((InstructionValve) base.FullDefault).Offset);
                this.m_offsetValid = true;
            }
            else if (!this.OffsetSpecified && this.m_offsetValid)
            {
                this.m_offsetValid = false;
            }
        }

        /// <summary>
        /// Creates the empty serializer instance that OnCopyToSerializer later fills.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.InstructionValve();
        }

        /// <summary>
        /// Casts the source to InstructionValve, so any other type throws InvalidCastException.
        /// ValveFunc and Source go through their setters so notifications and OffsetSpecified
        /// follow the new values. m_offsetValid is assigned directly and raises no notification.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.ValveFunc = ((InstructionValve) src).ValveFunc;
            this.Source = ((InstructionValve) src).Source;
            this.SamplerPosition.CopyFrom(((InstructionValve) src).SamplerPosition);
            this.VialPlus.CopyFrom(((InstructionValve) src).VialPlus);
            this.TrayPlus.CopyFrom(((InstructionValve) src).TrayPlus);
            this.Offset.CopyFrom(((InstructionValve) src).Offset);
            this.m_offsetValid = ((InstructionValve) src).m_offsetValid;
            this.Time = ((InstructionValve) src).Time;
        }

        /// <summary>
        /// ValveFunc is read first because SourceSpecified, TimeSpecified and the position flags
        /// used in the fallback branch depend on it. Offset validity is taken from whether the
        /// serialized offset exists at all.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.ValveFunc = MapValveFunc(((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).ValveFunc);
            this.m_offsetValid = ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Offset != null;
            // Infrastructure data is read as stored, with no default fallback. TrayPlus and Offset
            // are read only when the device configuration reports IsHipAls; otherwise they keep
            // their current values.
            if (base.ContainsInfrastructureData)
            {
                this.Source = BusinessObject.FromSerEnum<ValveSourceEnum>(MapValveDest(((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Source), true);
                this.Time = BusinessObject.FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Time, true);
                BusinessObject.FromSerObject(this.SamplerPosition, ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).SamplerPosition);
                BusinessObject.FromSerObject(this.VialPlus, ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).VialPlus);
                if (((SamplerDeviceCapabilityType) base.Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls)
                {
                    BusinessObject.FromSerObject(this.TrayPlus, ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).TrayPlus);
                    BusinessObject.FromSerObject(this.Offset, ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Offset);
                }
            }
            else
            {
                // Otherwise each value is read together with the full default and the flag saying
                // whether it applies. Source is read before the position objects, so
                // SamplerPositionSpecified, VialPlusSpecified and TrayPlusSpecified already
                // reflect the new source. Offset uses the held-data flag rather than
                // OffsetSpecified.
                this.Source = BusinessObject.FromSerEnum<ValveSourceEnum>(MapValveDest(((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Source), true, ((InstructionValve) base.FullDefault).Source, this.SourceSpecified);
                this.Time = BusinessObject.FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Time, true, ((InstructionValve) base.FullDefault).Time, this.TimeSpecified);
                BusinessObject.FromSerObject(this.SamplerPosition, ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).SamplerPosition, ((InstructionValve) base.FullDefault).SamplerPosition, this.SamplerPositionSpecified);
                BusinessObject.FromSerObject(this.VialPlus, ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).VialPlus, ((InstructionValve) base.FullDefault).VialPlus, this.VialPlusSpecified);
                BusinessObject.FromSerObject(this.TrayPlus, ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).TrayPlus, ((InstructionValve) base.FullDefault).TrayPlus, this.TrayPlusSpecified);
                BusinessObject.FromSerObject(this.Offset, ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Offset, ((InstructionValve) base.FullDefault).Offset, this.m_offsetValid);
            }
        }

        /// <summary>
        /// Function, source and time are always written. Each nested object is passed with its
        /// *Specified flag, and for the offset that is OffsetSpecified rather than m_offsetValid.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).ValveFunc = MapValveFunc(this.ValveFunc);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Source = MapValveDest(this.Source);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Time = this.Time;
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).SamplerPosition = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType>(this.SamplerPosition, this.SamplerPositionSpecified);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).VialPlus = BusinessObject.ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType>(this.VialPlus, this.VialPlusSpecified);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).TrayPlus = BusinessObject.ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType>(this.TrayPlus, this.TrayPlusSpecified);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionValve) serObj).Offset = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.OffsetType>(this.Offset, this.OffsetSpecified);
        }

        /// <summary>
        /// Builds the display summary for the instruction. It returns an empty string for any
        /// function not listed and for a source not matched below.
        /// </summary>
        protected override string GetParameter()
        {
            string str = "";
            switch (this.ValveFunc)
            {
                case ValveFuncEnum.ValveBypass:
                    str = SamplerPretreatmentResources.PT_InstructionValve_Parameter_ByPass;
                    break;

                case ValveFuncEnum.ValveMainpass:
                    str = SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainPass;
                    break;

                case ValveFuncEnum.ValveMainpassStartPulse:
                    str = SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainPassStart;
                    break;

                // For the timed function the source picks a resource family, and the offset picks
                // one of three variants: no offset, default offset mode, or an explicit offset.
                // Argument order must match each resource's placeholders. Example: Source_Location
                // with an explicit offset passes location text, time, offset value, time unit,
                // then offset unit.
                case ValveFuncEnum.ValveMainpassTime:
                {
                    ValveSourceEnum source = this.Source;
                    if (source == ValveSourceEnum.Source_Seat)
                    {
                        // Seat and Air always leave OffsetSpecified false via
                        // UpdateOffsetSpecified, so for them only this no-offset format is reached
                        // in practice.
                        if (!this.OffsetSpecified)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Seat, this.Time, this.Time_Unit);
                        }
                        else if (this.Offset.OffsetMode == OffsetEnum.Offset_Default)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Seat_OffsetDefault, this.Time, this.Time_Unit);
                        }
                        else
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Seat_Offset, this.Time, this.Offset.OffsetValue, this.Time_Unit, this.Offset.OffsetValue_Unit);
                        }
                    }
                    else if (source == ValveSourceEnum.Source_ActPos)
                    {
                        if (!this.OffsetSpecified)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Sample, this.Time, this.Time_Unit);
                        }
                        else if (this.Offset.OffsetMode == OffsetEnum.Offset_Default)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Sample_OffsetDefault, this.Time, this.Time_Unit);
                        }
                        else
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Sample_Offset, this.Time, this.Offset.OffsetValue, this.Time_Unit, this.Offset.OffsetValue_Unit);
                        }
                    }
                    else if (source == ValveSourceEnum.Source_Location)
                    {
                        if (!this.OffsetSpecified)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Location, this.SamplerPosition.UILocationString, this.Time, this.Time_Unit);
                        }
                        else if (this.Offset.OffsetMode == OffsetEnum.Offset_Default)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Location_OffsetDefault, this.SamplerPosition.UILocationString, this.Time, this.Time_Unit);
                        }
                        else
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Location_Offset, this.SamplerPosition.UILocationString, this.Time, this.Offset.OffsetValue, this.Time_Unit, this.Offset.OffsetValue_Unit);
                        }
                    }
                    else if (source == ValveSourceEnum.Source_ActPosPlusVial)
                    {
                        if (!this.OffsetSpecified)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_VialPlus, this.VialPlus.VialNumber, this.Time, this.Time_Unit);
                        }
                        else if (this.Offset.OffsetMode == OffsetEnum.Offset_Default)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_VialPlus_OffsetDefault, this.VialPlus.VialNumber, this.Time, this.Time_Unit);
                        }
                        else
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_VialPlus_Offset, this.VialPlus.VialNumber, this.Time, this.Offset.OffsetValue, this.Time_Unit, this.Offset.OffsetValue_Unit);
                        }
                    }
                    else if (source == ValveSourceEnum.Source_Air)
                    {
                        if (!this.OffsetSpecified)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Air, this.Time, this.Time_Unit);
                        }
                        else if (this.Offset.OffsetMode == OffsetEnum.Offset_Default)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Air_OffsetDefault, this.Time, this.Time_Unit);
                        }
                        else
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Air_Offset, this.Time, this.Offset.OffsetValue, this.Time_Unit, this.Offset.OffsetValue_Unit);
                        }
                    }
                    else if (source == ValveSourceEnum.Source_ActPosPlusLocationOffset)
                    {
                        if (!this.OffsetSpecified)
                        {
                            // The location-plus variants pass tray, unit, row and column of
                            // TrayPlus before time, using an explicit argument array.
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_LocationPlus, new object[] { this.TrayPlus.Tray, this.TrayPlus.Unit, this.TrayPlus.Row, this.TrayPlus.Column, this.Time, this.Time_Unit });
                        }
                        else if (this.Offset.OffsetMode == OffsetEnum.Offset_Default)
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_LocationPlus_OffsetDefault, new object[] { this.TrayPlus.Tray, this.TrayPlus.Unit, this.TrayPlus.Row, this.TrayPlus.Column, this.Time, this.Time_Unit });
                        }
                        else
                        {
                            str = string.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_LocationPlus_Offset, new object[] { this.TrayPlus.Tray, this.TrayPlus.Unit, this.TrayPlus.Row, this.TrayPlus.Column, this.Time, this.Offset.OffsetValue, this.Time_Unit, this.Offset.OffsetValue_Unit });
                        }
                    }
                    break;
                }
            }
            return str;
        }
    }
}
