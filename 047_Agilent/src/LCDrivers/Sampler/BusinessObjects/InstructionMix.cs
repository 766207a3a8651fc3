/*
 * Represents one mix step of a sampler pretreatment program: a liquid source, a volume, a speed, a
 * repetition count and three optional location sub-objects. Source decides which location
 * sub-object counts as specified: a fixed sampler position, a vial offset or a tray offset. That
 * choice drives what is written to and read from the serializer-side InstructionMix and which text
 * GetParameter builds. The location sub-objects, volume and speed are created once in a
 * constructor and registered with the base class. After that they are only changed in place
 * through CopyFrom or FromSerializer. Changing Source also raises change notices for the three
 * Specified flags.
 */
using System;

using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Type definition for a mix instruction.
    /// </summary>
    public sealed class InstructionMix : PretreatmentInstrBaseType, IPTMix
    {
        #region fields
        /// <summary>
        /// Not readonly and not a nested object, so it is only changed through the Source setter,
        /// which raises the change notices.
        /// </summary>
        MixSourceEnum m_source;
        /// <summary>
        /// The nested objects are readonly, so copy and load code must update them in place rather
        /// than replace them.
        /// </summary>
        readonly VolumeType m_volume;
        readonly SpeedType m_speed;
        readonly SamplerPositionType m_samplerPosition;
        readonly VialLocationType m_vialPlus;
        readonly XYLocationType m_trayPlus;
        /// <summary>
        /// No range check is applied here; any int passes through the Repetitions setter and into
        /// the serializer unchanged.
        /// </summary>
        int m_repetitions;
        #endregion fields

        #region constructors
        /// <summary>
        /// Builds a plain data instance; volume, speed and sampler position get root and type,
        /// while vial and tray offsets are built with no arguments.
        /// </summary>
        public InstructionMix(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
            m_volume = new VolumeType(root, type);
            m_speed = new SpeedType(root, type);
            m_samplerPosition = new SamplerPositionType(root, type);
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();

            // Each nested object is registered with the base class so it takes part in the base
            // class handling of nested objects.
            this.RegisterNestedObject(m_volume);
            this.RegisterNestedObject(m_speed);
            this.RegisterNestedObject(m_samplerPosition);
            this.RegisterNestedObject(m_vialPlus);
            this.RegisterNestedObject(m_trayPlus);
        }


        /// <summary>
        /// Builds an instance from lower, upper, full-default and default instances; all four must
        /// be non-null because their Volume, Speed and SamplerPosition are read.
        /// </summary>
        public InstructionMix(SamplerPretreatment root, InstructionMix lower, InstructionMix upper, InstructionMix fullDefault, InstructionMix defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_volume = new VolumeType(root, lower.Volume, upper.Volume, fullDefault.Volume, defaultData.Volume);
            m_speed = new SpeedType(root, lower.Speed, upper.Speed, fullDefault.Speed, defaultData.Speed);
            m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition, fullDefault.SamplerPosition, defaultData.SamplerPosition);
            // The vial and tray offsets receive no lower, upper or default data, unlike the three
            // objects above.
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();

            this.RegisterNestedObject(m_volume);
            this.RegisterNestedObject(m_speed);
            this.RegisterNestedObject(m_samplerPosition);
            this.RegisterNestedObject(m_vialPlus);
            this.RegisterNestedObject(m_trayPlus);
        }
        #endregion constructors

        #region helper
        /// <summary>
        /// Converts the serializer enum to the business enum name by name; any value outside the
        /// seven listed cases, such as an undefined integer cast to the enum, throws
        /// ArgumentException.
        /// </summary>
        static MixSourceEnum MapMixSource(SourceEnum src)
        {
            switch (src)
            {
                case SourceEnum.Source_ActPos:
                    return MixSourceEnum.Source_ActPos;
                case SourceEnum.Source_ActPosPlusVial:
                    return MixSourceEnum.Source_ActPosPlusVial;
                case SourceEnum.Source_Location:
                    return MixSourceEnum.Source_Location;
                case SourceEnum.Source_Seat:
                    return MixSourceEnum.Source_Seat;
                case SourceEnum.Source_Air:
                    return MixSourceEnum.Source_Air;
                case SourceEnum.Source_ActPosPlusLocationOffset:
                    return MixSourceEnum.Source_ActPosPlusLocationOffset;
                case SourceEnum.Source_Washport:
                    return MixSourceEnum.Source_Washport;
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }


        /// <summary>
        /// Reverse of the mapping above; a new source value must be added to both switches or
        /// reading or writing it will throw.
        /// </summary>
        static SourceEnum MapMixSource(MixSourceEnum src)
        {
            switch (src)
            {
                case MixSourceEnum.Source_ActPos:
                    return SourceEnum.Source_ActPos;
                case MixSourceEnum.Source_ActPosPlusVial:
                    return SourceEnum.Source_ActPosPlusVial;
                case MixSourceEnum.Source_Location:
                    return SourceEnum.Source_Location;
                case MixSourceEnum.Source_Seat:
                    return SourceEnum.Source_Seat;
                case MixSourceEnum.Source_Air:
                    return SourceEnum.Source_Air;
                case MixSourceEnum.Source_ActPosPlusLocationOffset:
                    return SourceEnum.Source_ActPosPlusLocationOffset;
                case MixSourceEnum.Source_Washport:
                    return SourceEnum.Source_Washport;
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }
        #endregion helper


        #region properties
        public VolumeType Volume { get { return m_volume; } }
        IVolume IPTMix.Volume { get { return this.Volume; } }

        public SpeedType Speed { get { return m_speed; } }
        ISpeed IPTMix.Speed { get { return this.Speed; } }

        /// <summary>
        /// Setter raises a change notice only when the value really changes; assigning the current
        /// value does nothing.
        /// </summary>
        public MixSourceEnum Source
        {
            get { return m_source; }
            set
            {
                if (m_source != value)
                {
                    m_source = value;
                    this.OnPropertyChanged("Source");
                }
            }
        }

        public SamplerPositionType SamplerPosition { get { return m_samplerPosition; } }
        ISamplerPosition IPTMix.SamplerPosition { get { return this.SamplerPosition; } }
        /// <summary>
        /// At most one of the three Specified flags is true at a time. For example, Source_Location
        /// makes only this one true, while Air, Seat, ActPos and Washport make all three false.
        /// </summary>
        public bool SamplerPositionSpecified { get { return this.Source == MixSourceEnum.Source_Location; } }
        

        public VialLocationType VialPlus { get { return m_vialPlus; } }
        IVialLocation IPTMix.VialPlus { get { return this.VialPlus; } }
        public bool VialPlusSpecified { get { return this.Source == MixSourceEnum.Source_ActPosPlusVial; } }

        public XYLocationType TrayPlus { get { return m_trayPlus; } }
        IXYLocation IPTMix.TrayPlus { get { return this.TrayPlus; } }
        public bool TrayPlusSpecified { get { return this.Source == MixSourceEnum.Source_ActPosPlusLocationOffset; } }

        /// <summary>
        /// Follows the same pattern as Source: the notice fires only on an actual change.
        /// </summary>
        public int Repetitions
        {
            get { return m_repetitions; }
            set
            {
                if (m_repetitions != value)
                {
                    m_repetitions = value;
                    this.OnPropertyChanged("Repetitions");
                }
            }
        }
        #endregion properties

        #region nested events
        /// <summary>
        /// Calls the base class first, then for "Source" also announces the three Specified flags,
        /// since they are derived and have no setters. Those nested calls come back through this
        /// method with other names, match no case, and so do not recurse further.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "Source":
                    this.OnPropertyChanged("SamplerPositionSpecified");
                    this.OnPropertyChanged("VialPlusSpecified");
                    this.OnPropertyChanged("TrayPlusSpecified");
                    break;
            }

        }
        #endregion nested events

        #region overrides
        /// <summary>
        /// Returns a new serializer-side InstructionMix; the copy methods below cast the serializer
        /// object to this type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.InstructionMix();
        }

        /// <summary>
        /// src must be an InstructionMix or the casts throw InvalidCastException. Source is copied
        /// first, and the nested objects are then copied in place because their fields are
        /// readonly.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            this.Source = ((InstructionMix)src).Source;
            this.Volume.CopyFrom(((InstructionMix)src).Volume);
            this.Speed.CopyFrom(((InstructionMix)src).Speed);
            this.SamplerPosition.CopyFrom(((InstructionMix)src).SamplerPosition);
            this.VialPlus.CopyFrom(((InstructionMix)src).VialPlus);
            this.TrayPlus.CopyFrom(((InstructionMix)src).TrayPlus);

            this.Repetitions = ((InstructionMix)src).Repetitions;
        }

        /// <summary>
        /// Source is set before the location objects are read. This ordering makes the Specified
        /// flags used in the default-checking branch reflect the incoming source rather than the
        /// old one.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            this.Source = MapMixSource(((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).Source);
            this.Volume.FromSerializer(((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).Volume);
            this.Speed.FromSerializer(((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).Speed);

            this.Repetitions = ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).Repetitions;
            // With infrastructure data, the three location objects are read only on a device whose
            // capability reports IsHipAls. On that path the current Source is not consulted.
            if (this.ContainsInfrastructureData)
            {                
                // This cast requires the configured DeviceCapability to be a
                // SamplerDeviceCapabilityType.
                if (((SamplerDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls)
                {
                    BusinessObject.FromSerObject(VialPlus, ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).VialPlus);
                    BusinessObject.FromSerObject(TrayPlus, ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).TrayPlus);
                    BusinessObject.FromSerObject(SamplerPosition, ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).SamplerPosition);
                }
            }
            else  // check with default values
            {
                // Without infrastructure data, each location is read together with its FullDefault
                // counterpart and its Specified flag; FullDefault must be an InstructionMix for
                // the cast to succeed.
                BusinessObject.FromSerObject(SamplerPosition, ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).SamplerPosition, ((InstructionMix)this.FullDefault).SamplerPosition, SamplerPositionSpecified);
                BusinessObject.FromSerObject(VialPlus, ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).VialPlus, ((InstructionMix)this.FullDefault).VialPlus, VialPlusSpecified);
                BusinessObject.FromSerObject(TrayPlus, ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).TrayPlus, ((InstructionMix)this.FullDefault).TrayPlus, TrayPlusSpecified);
            }
        }

        /// <summary>
        /// Writes the source, volume, speed and repetitions unconditionally. Each location is
        /// handed to ToSerObject along with the Specified flag that Source selects.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).Source = MapMixSource(this.Source);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).Volume = (Agilent.LCDrivers.Sampler.Serializer.VolumeType)this.Volume.ToSerializer();
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).Speed = (Agilent.LCDrivers.Sampler.Serializer.SpeedType)this.Speed.ToSerializer();
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).Repetitions = this.Repetitions;
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).SamplerPosition = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType>(this.SamplerPosition, this.SamplerPositionSpecified);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).VialPlus = BusinessObject.ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType>(this.VialPlus, this.VialPlusSpecified);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionMix)serObj).TrayPlus = BusinessObject.ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType>(this.TrayPlus, this.TrayPlusSpecified);
        }

        /// <summary>
        /// Builds display text in two stages. First it turns the volume and speed modes into text
        /// plus a unit, then it picks a resource format by Source. Default, maximum and rinse modes
        /// use resource strings and leave the unit empty; only specified modes supply a number and
        /// a unit. A mode not listed leaves its text empty.
        /// </summary>
        protected override string GetParameter()
        {
            string ret = "";

            string vol = "";
            string volUnit = "";
            switch (this.Volume.VolumeMode)
            {
                case VolumeModeEnum.Vol_Default:
                    vol = SamplerPretreatmentResources.String_MixVolume_Default;
                    break;
                case VolumeModeEnum.Vol_Max:
                    vol = SamplerPretreatmentResources.String_MixVolume_Maximum;
                    break;
                case VolumeModeEnum.Vol_Specified:
                    // Formatting uses the current culture, so a value of 2.5 may appear as "2,5"
                    // on some systems.
                    vol = String.Format("{0}", this.Volume.VolumeValue);
                    volUnit = this.Volume.VolumeValue_Unit;
                    break;
            }
           
            string speed = "";
            string speedUnit = "";
            switch (this.Speed.SpeedMode)
            {
                case SpeedModeEnum.Speed_Default:
                    speed = SamplerPretreatmentResources.String_MixSpeed_Default;
                    break;
                case SpeedModeEnum.Speed_Max:
                    speed = SamplerPretreatmentResources.String_MixSpeed_Maximum;
                    break;
                case SpeedModeEnum.Speed_Rinse:
                    speed = SamplerPretreatmentResources.String_MixSpeed_Rinse;
                    break;
                case SpeedModeEnum.Speed_Specified:
                    speed = String.Format("{0}", this.Speed.SpeedValue);
                    speedUnit = this.Speed.SpeedValue_Unit;
                    break;
            }

            // In every format, placeholders {0} to {2} are volume, speed and repetitions. The last
            // two arguments are always volume unit then speed unit, so location values sit in
            // between. For example, Source_ActPosPlusVial puts the vial number at {3} and the
            // units at {4} and {5}.
            switch (this.Source)
            {
                case MixSourceEnum.Source_Air:
                    ret = String.Format(SamplerPretreatmentResources.PT_InstructionMix_Parameter_Air, vol, speed, this.Repetitions, volUnit, speedUnit);
                    break;
                case MixSourceEnum.Source_Seat:
                    ret = String.Format(SamplerPretreatmentResources.PT_InstructionMix_Parameter_Seat, vol, speed, this.Repetitions, volUnit, speedUnit);
                    break;
                case MixSourceEnum.Source_ActPos:
                    ret = String.Format(SamplerPretreatmentResources.PT_InstructionMix_Parameter_Sample, vol, speed, this.Repetitions, volUnit, speedUnit);
                    break;
                case MixSourceEnum.Source_ActPosPlusLocationOffset:
                    // The tray offset supplies four values, tray, unit, row and column, at {3} to
                    // {6}, which pushes the units to {7} and {8}.
                    ret = String.Format(SamplerPretreatmentResources.PT_InstructionMix_Parameter_LocationPlus, 
                                        vol,
                                        speed,
                                        this.Repetitions,
                                        this.TrayPlus.Tray,
                                        this.TrayPlus.Unit,
                                        this.TrayPlus.Row,
                                        this.TrayPlus.Column,
                                        volUnit,
                                        speedUnit);
                    break;
                case MixSourceEnum.Source_ActPosPlusVial:
                    ret = String.Format(SamplerPretreatmentResources.PT_InstructionMix_Parameter_VialPlus, 
                                        vol,
                                        speed,
                                        this.Repetitions, 
                                        this.VialPlus.VialNumber,
                                        volUnit,
                                        speedUnit);
                    break;
                // Uses the sampler position's UILocationString as the single location value.
                case MixSourceEnum.Source_Location:
                    ret = String.Format(SamplerPretreatmentResources.PT_InstructionMix_Parameter_Location, 
                                        vol,
                                        speed,
                                        this.Repetitions, 
                                        this.SamplerPosition.UILocationString,
                                        volUnit,
                                        speedUnit);
                    break;
                // Washport has no location value of its own and uses the generic mix format.
                case MixSourceEnum.Source_Washport:
                    ret = String.Format(SamplerPretreatmentResources.PT_InstructionMix_Parameter_Mix, 
                                        vol,
                                        speed,
                                        this.Repetitions,
                                        volUnit,
                                        speedUnit);
                    break;
            }
            // Returns an empty string if Source matches none of the cases above.
            return ret;
        }

        #endregion overrides
    }

}
