/*
 * Holds one valve instruction of a sampler pretreatment program as a business object that mirrors
 * a serializer instruction. ValveFunc and Source decide which other values apply: the *Specified
 * flags are derived from those two, and OffsetSpecified also depends on the device's IsHipAls
 * capability, read from the root configuration. Change notifications fan out from ValveFunc and
 * Source to the dependent flags, so bound views refresh. Data comes in through
 * OnCopyFromSerializer and OnCopyFrom and goes out through OnCopyToSerializer. m_offsetValid
 * records whether Offset data is present, so the consistency check and OnAdaptToConfig can
 * reconcile it with OffsetSpecified, and GetParameter renders the instruction as a resource-based
 * summary string.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Class representing a InstructionValve instruction
    /// </summary>
    public sealed class InstructionValve : PretreatmentInstrBaseType, IPTValve
    {
        /// <summary>
        /// Initializes the instruction valve respecting the available configuration
        /// </summary>
        private void Init()
        {
            // Reads the HipAls capability first, because UpdateOffsetSpecified depends on it.
            UpdateConfigBackingFields();
            // Called explicitly because the IsHipAls setter only recomputes on change; when the
            // configuration reports false, matching the field's default, the setter does nothing
            // and OffsetSpecified would not otherwise be evaluated.
            UpdateOffsetSpecified();
        }

        /// <summary>
        /// For internal use only.
        /// Constructor with standard initialization, starting with default values.
        /// </summary>
        /// <param name="root">Root element containing the configuration</param>
        /// <param name="type">Determines which part corporates this business object instance</param>
        public InstructionValve(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base (root, type)
        {
            // Sampler position and offset receive the root and part type so they evaluate against
            // the same configuration; the vial and tray locations are built without them.
            m_samplerPosition = new SamplerPositionType(root, type);
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();
            m_offset = new OffsetType(root, type);

            // Registration hands the nested parts to the base class; Offset is later recognised by
            // reference in IgnoreDuringConfigConsistencyCheck, so the same m_offset instance must
            // stay registered, which the readonly field guarantees.
            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
            RegisterNestedObject(m_offset);

            // Init runs after the nested parts exist, since it may raise an OffsetSpecified change
            // notification on the finished object.
            Init();
        }

        /// <summary>
        /// For internal use only.
        /// Constructor with value-range initialization.
        /// </summary>
        /// <param name="root">Root element containing the configuration</param>
        /// <param name="lower">minimum values</param>
        /// <param name="upper">maximum values</param>
        /// <param name="fullDefault">the factory default values</param>
        /// <param name="defaultData">device default values</param>
        public InstructionValve(SamplerPretreatment root, InstructionValve lower, InstructionValve upper, InstructionValve fullDefault, InstructionValve defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Sampler position and offset take their lower, upper, factory-default and
            // device-default counterparts from the given instances, so all four InstructionValve
            // arguments must be non-null; vial and tray locations use their parameterless
            // constructors.
            m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition, fullDefault.SamplerPosition, defaultData.SamplerPosition);
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();
            m_offset = new OffsetType(root, lower.Offset, upper.Offset, fullDefault.Offset, defaultData.Offset);

            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
            RegisterNestedObject(m_offset);

            // Same initialization as the standard constructor: capability first, then the offset
            // flag.
            Init();
        }

        /// <summary>
        /// Maps a serializer valve func to the corresponding business object valve func.
        /// </summary>
        /// <param name="src">A serializer valve func.</param>
        /// <returns>The corresponding business object valve func value.</returns>
        private static ValveFuncEnum MapValveFunc(Serializer.ValveFuncEnum src)
        {
            // Maps by name; any serializer value not listed, such as an out-of-range integer cast
            // to the enum, becomes ValveBypass rather than failing.
            switch (src)
            {
                case Serializer.ValveFuncEnum.ValveBypass:
                    return ValveFuncEnum.ValveBypass;
                case Serializer.ValveFuncEnum.ValveMainpass:
                    return ValveFuncEnum.ValveMainpass;
                case Serializer.ValveFuncEnum.ValveMainpassStartPulse:
                    return ValveFuncEnum.ValveMainpassStartPulse;
                case Serializer.ValveFuncEnum.ValveMainpassTime:
                    return ValveFuncEnum.ValveMainpassTime;
                default:
                    return ValveFuncEnum.ValveBypass;
            }
        }

        /// <summary>
        /// Maps business object valve func to the corresponding serializer valve func value.
        /// </summary>
        /// <param name="src">A business object valve func value.</param>
        /// <returns>The corresponding serializer valve func.</returns>
        private static Serializer.ValveFuncEnum MapValveFunc(ValveFuncEnum src)
        {
            // Reverse of the mapping above with the same ValveBypass fallback, so unknown values
            // are coerced rather than rejected.
            switch (src)
            {
                case ValveFuncEnum.ValveBypass:
                    return Serializer.ValveFuncEnum.ValveBypass;
                case ValveFuncEnum.ValveMainpass:
                    return Serializer.ValveFuncEnum.ValveMainpass;
                case ValveFuncEnum.ValveMainpassStartPulse:
                    return Serializer.ValveFuncEnum.ValveMainpassStartPulse;
                case ValveFuncEnum.ValveMainpassTime:
                    return Serializer.ValveFuncEnum.ValveMainpassTime;
                default:
                    return Serializer.ValveFuncEnum.ValveBypass;
            }
        }

        /// <summary>
        /// Maps a serializer valve destination to the corresponding business object valve destination.
        /// </summary>
        /// <param name="src">A serializer valve destination.</param>
        /// <returns>The corresponding business object valve destination value.</returns>
        private static ValveSourceEnum MapValveDest(Serializer.SourceEnum src)
        {
            // Unlike the valve-function mappings, an unknown source raises ArgumentException,
            // which propagates out of OnCopyFromSerializer.
            switch (src)
            {
                case Serializer.SourceEnum.Source_ActPos:
                    return ValveSourceEnum.Source_ActPos;
                case Serializer.SourceEnum.Source_ActPosPlusVial:
                    return ValveSourceEnum.Source_ActPosPlusVial;
                case Serializer.SourceEnum.Source_Location:
                    return ValveSourceEnum.Source_Location;
                case Serializer.SourceEnum.Source_Seat:
                    return ValveSourceEnum.Source_Seat;
                case Serializer.SourceEnum.Source_Air:
                    return ValveSourceEnum.Source_Air;
                case Serializer.SourceEnum.Source_ActPosPlusLocationOffset:
                    return ValveSourceEnum.Source_ActPosPlusLocationOffset;
                // Washport is folded into Air, so a serializer Washport reads back as Air and is
                // later written out as Air.
                case Serializer.SourceEnum.Source_Washport: // Does not exist for valve
                    return ValveSourceEnum.Source_Air;
                default:
                    throw new System.ArgumentException(String.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Maps business object valve destination to the corresponding serializer valve destination.
        /// </summary>
        /// <param name="src">A business object valve destination value.</param>
        /// <returns>The corresponding serializer valve destination.</returns>
        private static Serializer.SourceEnum MapValveDest(ValveSourceEnum src)
        {
            // Washport has no counterpart here, so no value written from this object can be
            // Washport. Unknown values throw ArgumentException, which aborts OnCopyToSerializer.
            switch (src)
            {
                case ValveSourceEnum.Source_ActPos:
                    return Serializer.SourceEnum.Source_ActPos;
                case ValveSourceEnum.Source_ActPosPlusVial:
                    return Serializer.SourceEnum.Source_ActPosPlusVial;
                case ValveSourceEnum.Source_Location:
                    return Serializer.SourceEnum.Source_Location;
                case ValveSourceEnum.Source_Seat:
                    return Serializer.SourceEnum.Source_Seat;
                case ValveSourceEnum.Source_Air:
                    return Serializer.SourceEnum.Source_Air;
                case ValveSourceEnum.Source_ActPosPlusLocationOffset:
                    return Serializer.SourceEnum.Source_ActPosPlusLocationOffset;
                default:
                    throw new System.ArgumentException(String.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Keeps the cached HipAls capability, and through it OffsetSpecified, in step with the
        /// configuration after the base has processed the change.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        private void UpdateConfigBackingFields()
        {
            // The root configuration must be a SamplerConfig; any other type makes this cast throw
            // InvalidCastException, including during construction.
            SamplerConfig config = (SamplerConfig)Root.Configuration;
            SamplerDeviceCapabilityType devCapabilities = config.DeviceCapability;

            // Assigning through the property rather than the field triggers UpdateOffsetSpecified
            // when the capability flips.
            IsHipAls = devCapabilities.SupportedSamplerCapabilities.IsHipAls;
        }

        /// <summary>
        /// Cached device capability; on HipAls devices an offset applies to the four position-based
        /// sources of the timed mainpass function, as UpdateOffsetSpecified decides.
        /// </summary>
        private bool IsHipAls
        {
            get
            {
                return m_isHipAls;
            }
            set
            {
                // Guarded so repeated configuration updates with an unchanged capability do no
                // work.
                if (m_isHipAls != value)
                {
                    m_isHipAls = value;
                    UpdateOffsetSpecified();
                }
            }
        }

        /// <summary>
        /// Gets/sets the valve function
        /// </summary>
        public ValveFuncEnum ValveFunc
        {
            get
            {
                return m_valveFunc;
            }

            set
            {
                if (m_valveFunc != value)
                {
                    m_valveFunc = value;
                    
                    // The notification comes before OffsetSpecified is recomputed, so ValveFunc
                    // and the fanned-out *Specified names fire first, and OffsetSpecified, if it
                    // changes, fires afterwards.
                    OnPropertyChanged("ValveFunc");
                    UpdateOffsetSpecified();
                }
            }
        }

        /// <summary>
        /// Gets/sets the valve source
        /// </summary>
        public ValveSourceEnum Source
        {
            get
            {
                return m_source;
            }

            set
            {
                if (m_source != value)
                {
                    m_source = value;

                    // Same ordering as ValveFunc: Source and its dependent location flags notify
                    // first, then OffsetSpecified is recomputed.
                    OnPropertyChanged("Source");
                    UpdateOffsetSpecified();
                }
            }
        }

        /// <summary>
        /// Gets whether the Source property is valid and has a meaning.
        /// </summary>
        public bool SourceSpecified
        {
            get
            {
                // Source only matters for the timed mainpass function; the other three functions
                // carry no source.
                return ValveFunc == ValveFuncEnum.ValveMainpassTime;
            }
        }

        /// <summary>
        /// gets the sampler position
        /// </summary>
        public SamplerPositionType SamplerPosition
        {
            get
            {
                return m_samplerPosition;
            }
        }

        /// <summary>
        /// gets the sampler position
        /// </summary>
        ISamplerPosition IPTValve.SamplerPosition
        {
            get
            {
                // The explicit interface implementations return the same instances as the public
                // properties, so changes made through either view are shared.
                return SamplerPosition;
            }
        }

        /// <summary>
        /// Gets whether the SamplerPosition property is valid and has a meaning.
        /// </summary>
        public bool SamplerPositionSpecified
        {
            get
            {
                // Each location flag needs both the timed function and its own source. For
                // example, ValveMainpassTime with Source_Location makes only
                // SamplerPositionSpecified true among the three location flags.
                return ValveFunc == ValveFuncEnum.ValveMainpassTime && Source == ValveSourceEnum.Source_Location;
            }
        }

        /// <summary>
        /// Gets the vial plus.
        /// </summary>
        public VialLocationType VialPlus
        {
            get
            {
                return m_vialPlus;
            }
        }

        /// <summary>
        /// Gets the vial plus.
        /// </summary>
        IVialLocation IPTValve.VialPlus
        {
            get
            {
                return VialPlus;
            }
        }

        /// <summary>
        /// Gets whether the VialPlus property is valid and has a meaning.
        /// </summary>
        public bool VialPlusSpecified
        {
            get
            {
                // True only for the ActPosPlusVial source, so at most one of the three location
                // flags is true at a time.
                return ValveFunc == ValveFuncEnum.ValveMainpassTime && Source == ValveSourceEnum.Source_ActPosPlusVial;
            }
        }

        /// <summary>
        /// Gets the plus for the tray type.
        /// </summary>
        public XYLocationType TrayPlus
        {
            get
            {
                return m_trayPlus;
            }
        }

        /// <summary>
        /// Gets the plus for the tray type.
        /// </summary>
        IXYLocation IPTValve.TrayPlus
        {
            get
            {
                return TrayPlus;
            }
        }

        /// <summary>
        /// Gets whether the TrayPlus property is valid and has a meaning.
        /// </summary>
        public bool TrayPlusSpecified
        {
            get
            {
                // Tray location applies only to the ActPosPlusLocationOffset source.
                return ValveFunc == ValveFuncEnum.ValveMainpassTime && Source == ValveSourceEnum.Source_ActPosPlusLocationOffset;
            }
        }

        /// <summary>
        /// Gets the offset
        /// </summary>
        public OffsetType Offset
        {
            get
            {
                return m_offset;
            }
        }

        /// <summary>
        /// Gets the offset
        /// </summary>
        IOffset IPTValve.Offset
        {
            get
            {
                return Offset;
            }
        }

        private void UpdateOffsetSpecified()
        {
            // Any function other than the timed mainpass turns the offset off, whatever the source
            // or capability.
            if (ValveFunc != ValveFuncEnum.ValveMainpassTime)
            {
                OffsetSpecified = false;
                return;
            }

            // For the timed mainpass, the offset follows the device capability for the four
            // position-based sources; Air, Seat and any unlisted source get none. Example:
            // ValveMainpassTime with Source_ActPos gives true on a HipAls device and false
            // otherwise.
            switch (Source)
            {
                case ValveSourceEnum.Source_ActPos:
                case ValveSourceEnum.Source_ActPosPlusVial:
                case ValveSourceEnum.Source_Location:
                case ValveSourceEnum.Source_ActPosPlusLocationOffset:
                    OffsetSpecified = IsHipAls;
                    break;
                default:
                    OffsetSpecified = false;
                    break;
            }
        }

        /// <summary>
        /// Gets whether the Offset property is valid and has a meaning.
        /// </summary>
        public bool OffsetSpecified
        {
            // Stored rather than computed like the other flags, so a change can raise its own
            // notification; only UpdateOffsetSpecified sets it.
            get
            {
                return m_offsetSpecified;
            }
            private set
            {
                if (m_offsetSpecified != value)
                {
                    m_offsetSpecified = value;

                    OnPropertyChanged("OffsetSpecified");
                }
            }
        }

        /// <summary>
        /// Gets/sets the time
        /// </summary>
        public double Time
        {
            get
            {
                return m_time;
            }

            set
            {
                // Exact double comparison, so any different value, however small the difference,
                // raises a Time notification.
                if (m_time != value)
                {
                    m_time = value;
                    
                    OnPropertyChanged("Time");
                }
            }
        }

        /// <summary>
        /// Gets whether the Time property is valid and has a meaning.
        /// </summary>
        public bool TimeSpecified
        {
            get
            {
                // Time applies only to the timed mainpass function, the same condition as
                // SourceSpecified.
                return ValveFunc == ValveFuncEnum.ValveMainpassTime;
            }
        }

        /// <summary>
        /// Get/set unit for ejection delay (see <see cref="Time"/>
        /// </summary>
        /// <remarks>
        /// Only set by UI code.
        /// Not part of the data structure used by the driver service.
        /// </remarks>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Time_Unit
        {
            get
            {
                // The three Time_ display strings are not copied by OnCopyFrom and are not read
                // from or written to the serializer. Of them, only Time_Unit is used here, as an
                // argument to the GetParameter format strings.
                return m_timeUnit;
            }
            set
            {
                if (m_timeUnit != value)
                {
                    m_timeUnit = value;
                    OnPropertyChanged("Time_Unit");
                }
            }
        }

        /// <summary>
        /// Get/set a format-string to use for formatting of the edit control.
        /// </summary>
        /// <remarks>
        /// Only set by UI code.
        /// Not part of the data structure used by the driver service.
        /// </remarks>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Time_FormatString
        {
            get
            {
                return m_timeFormatString;
            }
            set
            {
                if (m_timeFormatString != value)
                {
                    m_timeFormatString = value;
                    OnPropertyChanged("Time_FormatString");
                }
            }
        }

        /// <summary>
        /// Get/set a maskinput-string to use for formatting of the edit control.
        /// </summary>
        /// <remarks>
        /// Only set by UI code.
        /// Not part of the data structure used by the driver service.
        /// </remarks>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Time_InputMask
        {
            get
            {
                return m_timeInputMask;
            }
            set
            {
                if (m_timeInputMask != value)
                {
                    m_timeInputMask = value;
                    OnPropertyChanged("Time_InputMask");
                }
            }
        }

        // Overridden from BusinessObject.
        protected override void OnPropertyChanged(string propertyName)
        {
            // Base notification first, then the derived names. Each nested call re-enters this
            // override, finds no case for the *Specified names and stops, so there is no recursion
            // loop. OffsetSpecified is absent here because UpdateOffsetSpecified raises it itself,
            // and only when it changes.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "ValveFunc":
                    // ValveFunc affects all five flags: Source and Time directly, the three
                    // location flags through their combined condition.
                    OnPropertyChanged("SourceSpecified");
                    OnPropertyChanged("TimeSpecified");
                    OnPropertyChanged("SamplerPositionSpecified");
                    OnPropertyChanged("VialPlusSpecified");
                    OnPropertyChanged("TrayPlusSpecified");
                    break;
                case "Source":
                    // Source does not affect SourceSpecified or TimeSpecified, so only the
                    // location flags are raised.
                    OnPropertyChanged("SamplerPositionSpecified");
                    OnPropertyChanged("VialPlusSpecified");
                    OnPropertyChanged("TrayPlusSpecified");
                    break;
            }
        }

        // Overridden from BusinessObject.
        protected override bool IgnoreDuringConfigConsistencyCheck(PretreatmentPart nestedObject)
        {
            // The offset part joins the consistency check only when it both holds data and is
            // required. Example: an offset that is present but not specified returns true, so the
            // nested offset is skipped and the mismatch is left to the CheckIfMissing and
            // CheckIfUnnecessary calls in OnIsConsistentWithConfig.
            if (nestedObject == Offset)
            {
                return !(m_offsetValid && OffsetSpecified);
            }

            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        // Overridden from BusinessObject.
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // Note: base must be called before the checks below to preserve existing inconsistencies!
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            // Both calls compare OffsetSpecified, meaning required, with m_offsetValid, meaning
            // present, and may worsen result through ref. The first carries
            // AutomaticallyResolvable, which matches OnAdaptToConfig filling a required but absent
            // offset; the second carries ManualResolutionRecommended for an offset that is present
            // but not required.
            CheckIfMissing("Offset", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset, OffsetSpecified,
                m_offsetValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("Offset", SamplerPretreatmentResources.Property_PretreatmentInstruction_Offset, OffsetSpecified,
                m_offsetValid, inconsistencies, ref result, ResolutionEnum.ManualResolutionRecommended);

            return result;
        }

        // Overridden from BusinessObject.
        protected override void OnAdaptToConfig()
        {
            // Reconciles the offset after the base has adapted. A required but absent offset is
            // filled from the FullDefault instance and marked present. An unneeded one is only
            // marked absent: its values remain in Offset, but IgnoreDuringConfigConsistencyCheck
            // then skips it.
            base.OnAdaptToConfig();

            // Adapt to configuration.
            if (OffsetSpecified && !m_offsetValid)
            {
                // FullDefault must be an InstructionValve for this cast to succeed.
                Offset.CopyFrom(((InstructionValve)FullDefault).Offset);
                m_offsetValid = true;
            }
            else if (!OffsetSpecified && m_offsetValid)
            {
                m_offsetValid = false;
            }
        }

        // Overridden from BusinessObject.
        protected override object CreateSerializerObject()
        {
            // Must stay the serializer InstructionValve type, since OnCopyToSerializer and
            // OnCopyFromSerializer cast their argument to it.
            return new Serializer.InstructionValve();
        }

        // Overridden from BusinessObject.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // src must be an InstructionValve or the casts throw InvalidCastException. ValveFunc,
            // Source and Time go through their setters, so notifications fire and OffsetSpecified
            // is recomputed; nested parts are copied into the existing instances, and
            // m_offsetValid is copied straight into the field without a notification.
            base.OnCopyFrom(src);

            ValveFunc = ((InstructionValve)src).ValveFunc;
            Source = ((InstructionValve)src).Source;
            SamplerPosition.CopyFrom(((InstructionValve)src).SamplerPosition);
            VialPlus.CopyFrom(((InstructionValve)src).VialPlus);
            TrayPlus.CopyFrom(((InstructionValve)src).TrayPlus);
            Offset.CopyFrom(((InstructionValve)src).Offset);
            m_offsetValid = ((InstructionValve)src).m_offsetValid;
            Time = ((InstructionValve)src).Time;
        }

        // Overridden from BusinessObject.
        protected override void OnCopyFromSerializer(object serObj)
        {
            // ValveFunc is assigned first so the Specified flags used in the else branch reflect
            // the incoming function. m_offsetValid is true exactly when the serializer carries an
            // Offset element.
            base.OnCopyFromSerializer(serObj);

            ValveFunc = MapValveFunc(((Serializer.InstructionValve)serObj).ValveFunc);
            m_offsetValid = ((Serializer.InstructionValve)serObj).Offset != null;

            // With infrastructure data, each value is taken from the serializer without default
            // arguments. Tray location and offset are read only on HipAls devices; otherwise they
            // keep their current values.
            if (ContainsInfrastructureData)
            {
                Source = FromSerEnum<ValveSourceEnum>(MapValveDest(((Serializer.InstructionValve)serObj).Source), true);
                Time = FromSerDouble(((Serializer.InstructionValve)serObj).Time, true);

                FromSerObject(SamplerPosition, ((Serializer.InstructionValve)serObj).SamplerPosition);
                FromSerObject(VialPlus, ((Serializer.InstructionValve)serObj).VialPlus);

                // The capability is read here from Root.Configuration.DeviceCapability directly,
                // not from the cached IsHipAls.
                if (((SamplerDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls)
                {
                    FromSerObject(TrayPlus, ((Serializer.InstructionValve)serObj).TrayPlus);
                    FromSerObject(Offset, ((Serializer.InstructionValve)serObj).Offset);
                }
            }
            else
            {
                // Each read also receives the FullDefault value and the matching Specified flag.
                // Source is assigned before the location objects, so SamplerPositionSpecified,
                // VialPlusSpecified and TrayPlusSpecified already reflect the new source. The
                // offset passes m_offsetValid, i.e. whether the serializer had one, instead of
                // OffsetSpecified.
                Source = FromSerEnum<ValveSourceEnum>(MapValveDest(((Serializer.InstructionValve)serObj).Source), true, ((InstructionValve)FullDefault).Source, SourceSpecified);
                Time = FromSerDouble(((Serializer.InstructionValve)serObj).Time, true, ((InstructionValve)FullDefault).Time, TimeSpecified);

                FromSerObject(SamplerPosition, ((Serializer.InstructionValve)serObj).SamplerPosition, ((InstructionValve)FullDefault).SamplerPosition, SamplerPositionSpecified);
                FromSerObject(VialPlus, ((Serializer.InstructionValve)serObj).VialPlus, ((InstructionValve)FullDefault).VialPlus, VialPlusSpecified);
                FromSerObject(TrayPlus, ((Serializer.InstructionValve)serObj).TrayPlus, ((InstructionValve)FullDefault).TrayPlus, TrayPlusSpecified);
                FromSerObject(Offset, ((Serializer.InstructionValve)serObj).Offset, ((InstructionValve)FullDefault).Offset, m_offsetValid);
            }
        }

        // Overridden from BusinessObject.
        protected override void OnCopyToSerializer(object serObj)
        {
            // Source and Time are written even when SourceSpecified or TimeSpecified is false.
            // Each nested part goes to ToSerObject together with its own Specified flag, and
            // Offset uses OffsetSpecified rather than m_offsetValid. MapValveDest throws
            // ArgumentException for an unknown source.
            base.OnCopyToSerializer(serObj);

            ((Serializer.InstructionValve)serObj).ValveFunc = MapValveFunc(ValveFunc);
            ((Serializer.InstructionValve)serObj).Source = MapValveDest(Source);
            ((Serializer.InstructionValve)serObj).Time = Time;
            ((Serializer.InstructionValve)serObj).SamplerPosition = ToSerObject<Serializer.SamplerPositionType>(SamplerPosition, SamplerPositionSpecified);
            ((Serializer.InstructionValve)serObj).VialPlus = ToSerObject<LCBaseBO.Serializer.VialLocationType>(VialPlus, VialPlusSpecified);
            ((Serializer.InstructionValve)serObj).TrayPlus = ToSerObject<LCBaseBO.Serializer.XYLocationType>(TrayPlus, TrayPlusSpecified);
            ((Serializer.InstructionValve)serObj).Offset = ToSerObject<Serializer.OffsetType>(Offset, OffsetSpecified);
        }

        // Overridden from BusinessObject.
        protected override string GetParameter()
        {
            // Starts empty, so an unknown ValveFunc, or a timed mainpass with a source not listed
            // below, yields an empty string.
            string par = "";

            // The three untimed functions map to fixed resource texts; only ValveMainpassTime
            // builds a formatted string from Time, Time_Unit and the source-specific location.
            switch (ValveFunc)
            {
                case ValveFuncEnum.ValveBypass:
                    par = SamplerPretreatmentResources.PT_InstructionValve_Parameter_ByPass;
                    break;

                case ValveFuncEnum.ValveMainpass:
                    par = SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainPass;
                    break;

                case ValveFuncEnum.ValveMainpassStartPulse:
                    par = SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainPassStart;
                    break;

                case ValveFuncEnum.ValveMainpassTime:
                    switch (Source)
                    {
                        case ValveSourceEnum.Source_ActPos:
                            // Each source branch picks one of three formats: no offset, default
                            // offset mode, or explicit offset value. Example: Source_ActPos with
                            // OffsetSpecified and an OffsetMode other than Offset_Default passes
                            // Time, OffsetValue, Time_Unit and OffsetValue_Unit, in that order, so
                            // the resource placeholders must follow that argument order.
                            if (!OffsetSpecified)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Sample, Time, Time_Unit);
                            else if (Offset.OffsetMode == OffsetEnum.Offset_Default)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Sample_OffsetDefault, Time, Time_Unit);
                            else
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Sample_Offset, Time, Offset.OffsetValue, Time_Unit, Offset.OffsetValue_Unit);
                            break;

                        case ValveSourceEnum.Source_ActPosPlusLocationOffset:
                            // Tray location arguments come first in the fixed order Tray, Unit,
                            // Row, Column, followed by the time and offset values.
                            if (!OffsetSpecified)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_LocationPlus, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column, Time, Time_Unit);
                            else if (Offset.OffsetMode == OffsetEnum.Offset_Default)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_LocationPlus_OffsetDefault, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column, Time, Time_Unit);
                            else
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_LocationPlus_Offset, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column, Time, Offset.OffsetValue, Time_Unit, Offset.OffsetValue_Unit);
                            break;

                        case ValveSourceEnum.Source_Location:
                            // The sampler position is inserted as its UILocationString.
                            if (!OffsetSpecified)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Location, SamplerPosition.UILocationString, Time, Time_Unit);
                            else if (Offset.OffsetMode == OffsetEnum.Offset_Default)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Location_OffsetDefault, SamplerPosition.UILocationString, Time, Time_Unit);
                            else
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Location_Offset, SamplerPosition.UILocationString, Time, Offset.OffsetValue, Time_Unit, Offset.OffsetValue_Unit);
                            break;

                        case ValveSourceEnum.Source_ActPosPlusVial:
                            // Only the vial number of VialPlus appears in the text.
                            if (!OffsetSpecified)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_VialPlus, VialPlus.VialNumber, Time, Time_Unit);
                            else if (Offset.OffsetMode == OffsetEnum.Offset_Default)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_VialPlus_OffsetDefault, VialPlus.VialNumber, Time, Time_Unit);
                            else
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_VialPlus_Offset, VialPlus.VialNumber, Time, Offset.OffsetValue, Time_Unit, Offset.OffsetValue_Unit);
                            break;

                        case ValveSourceEnum.Source_Air:
                            if (!OffsetSpecified)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Air, Time, Time_Unit);
                            else if (Offset.OffsetMode == OffsetEnum.Offset_Default)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Air_OffsetDefault, Time, Time_Unit);
                            else
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Air_Offset, Time, Offset.OffsetValue, Time_Unit, Offset.OffsetValue_Unit);
                            break;

                        case ValveSourceEnum.Source_Seat:
                            if (!OffsetSpecified)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Seat, Time, Time_Unit);
                            else if (Offset.OffsetMode == OffsetEnum.Offset_Default)
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Seat_OffsetDefault, Time, Time_Unit);
                            else
                                par = String.Format(SamplerPretreatmentResources.PT_InstructionValve_Parameter_MainIn_Seat_Offset, Time, Offset.OffsetValue, Time_Unit, Offset.OffsetValue_Unit);
                            break;
                    }
                    break;
            }

            return par;
        }

        /// <summary>
        /// Backing field for ValveFunc; it holds the enum's default value until a setter or a copy
        /// assigns it.
        /// </summary>
        private ValveFuncEnum m_valveFunc;

        private ValveSourceEnum m_source;

        /// <summary>
        /// The nested parts are readonly: each is created once in a constructor and registered with
        /// the base, then updated in place by CopyFrom and FromSerObject.
        /// </summary>
        private readonly SamplerPositionType m_samplerPosition;

        private readonly VialLocationType m_vialPlus;

        private readonly XYLocationType m_trayPlus;

        private readonly OffsetType m_offset;

        /// <summary>
        /// Whether Offset holds meaningful data. It is set from the serializer's Offset presence,
        /// copied in OnCopyFrom and adjusted by OnAdaptToConfig; it differs from m_offsetSpecified,
        /// which says whether an offset is required.
        /// </summary>
        private bool m_offsetValid;

        private double m_time;

        private string m_timeUnit;

        private string m_timeFormatString;

        private string m_timeInputMask;

        /// <summary>
        /// Cache of the configuration's HipAls capability, refreshed by UpdateConfigBackingFields.
        /// </summary>
        private bool m_isHipAls;

        /// <summary>
        /// Derived by UpdateOffsetSpecified from ValveFunc, Source and m_isHipAls.
        /// </summary>
        private bool m_offsetSpecified;
    }
}
