/*
 * Defines a sampler pretreatment instruction that ejects a volume at a speed to a chosen
 * destination. It holds nested volume, speed, position, vial, tray and offset objects, all created
 * in the constructors and registered with the base class. The Source destination decides which
 * location-like parts count as specified, and changing it raises change notifications for all four
 * Specified flags. OnCopyFromSerializer and OnCopyToSerializer move data to and from a serializer
 * object, using a pair of overloaded MapEjectDestination methods to translate the destination
 * enum. GetParameter builds display text from the volume, speed, offset and destination, using
 * resource format strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;
using System;
using SSamplerPos = Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Eject pretreatment step exposed both through its concrete nested types and through the
    /// IPTEject interface, whose explicit members return the same nested objects.
    /// </summary>
    public sealed class InstructionEject : PretreatmentInstrBaseType, IPTEject
    {
        /// <summary>
        /// The only mutable field, changed through the Source setter so that change notifications
        /// fire; until set it holds the default value of EjectDestinationEnum.
        /// </summary>
        private EjectDestinationEnum m_source;
        /// <summary>
        /// Nested parts are created once in a constructor and never replaced, so copy and
        /// serializer methods update them in place through CopyFrom or FromSerializer rather than
        /// reassigning them.
        /// </summary>
        private readonly VolumeType m_volume;
        private readonly SpeedType m_speed;
        private readonly SamplerPositionType m_samplerPosition;
        private readonly VialLocationType m_vialPlus;
        private readonly XYLocationType m_trayPlus;
        private readonly OffsetType m_offset;

        /// <summary>
        /// Builds an instruction for the given root and data type, passing both to every nested
        /// part except the vial and tray locations, which take no arguments.
        /// </summary>
        public InstructionEject(SamplerPretreatment root, PretreatmentPart.DataType type) : base(root, type)
        {
            m_volume = new VolumeType(root, type);
            m_speed = new SpeedType(root, type);
            m_samplerPosition = new SamplerPositionType(root, type);
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();
            m_offset = new OffsetType(root,type);
            // Both constructors register the six nested objects in the same order; keep the two
            // lists matched when adding a part.
            RegisterNestedObject(m_volume);
            RegisterNestedObject(m_speed);
            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
            RegisterNestedObject(m_offset);
        }

        /// <summary>
        /// Builds an instruction whose nested parts take their limits and defaults from the
        /// matching parts of lower, upper, fullDefault and defaultData, so all four arguments must
        /// be non-null.
        /// </summary>
        public InstructionEject(
            SamplerPretreatment root, 
            InstructionEject lower, 
            InstructionEject upper, 
            InstructionEject fullDefault, 
            InstructionEject defaultData
            )  : base(root, lower, upper, fullDefault, defaultData)
        {
            m_volume = new VolumeType(root, lower.Volume, upper.Volume, fullDefault.Volume, defaultData.Volume);
            m_speed = new SpeedType(root, lower.Speed, upper.Speed, fullDefault.Speed, defaultData.Speed);
            m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition, fullDefault.SamplerPosition, defaultData.SamplerPosition);
            // The vial and tray locations are created fresh here and get no limits or defaults
            // from the four template instructions.
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();
            m_offset = new OffsetType(root, lower.Offset, upper.Offset, fullDefault.Offset, defaultData.Offset);
            RegisterNestedObject(m_volume);
            RegisterNestedObject(m_speed);
            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
            RegisterNestedObject(m_offset);
        }

        /// <summary>
        /// Translates the serializer's source value into the destination enum; Source_FlushSolvent
        /// maps to Dest_Waste despite the different name, and any unlisted value throws
        /// ArgumentException.
        /// </summary>
        private static EjectDestinationEnum MapEjectDestination(SourceEnum src)
        {
            switch (src)
            {
                case SourceEnum.Source_ActPos:
                    return EjectDestinationEnum.Dest_ActPos;
                case SourceEnum.Source_ActPosPlusVial:
                    return EjectDestinationEnum.Dest_ActPosPlusVial;
                case SourceEnum.Source_Location:
                    return EjectDestinationEnum.Dest_Location;
                case SourceEnum.Source_Seat:
                    return EjectDestinationEnum.Dest_Seat;
                case SourceEnum.Source_ActPosPlusLocationOffset:
                    return EjectDestinationEnum.Dest_ActPosPlusLocationOffset;
                case SourceEnum.Source_FlushSolvent:
                    return EjectDestinationEnum.Dest_Waste;
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Inverse of the overload above, so a round trip returns the starting value, for example
        /// Dest_Waste to Source_FlushSolvent and back to Dest_Waste; unlisted values throw
        /// ArgumentException.
        /// </summary>
        private static SourceEnum MapEjectDestination(EjectDestinationEnum src)
        {
            switch (src)
            {
                case EjectDestinationEnum.Dest_ActPos:
                    return SourceEnum.Source_ActPos;
                case EjectDestinationEnum.Dest_ActPosPlusVial:
                    return SourceEnum.Source_ActPosPlusVial;
                case EjectDestinationEnum.Dest_Location:
                    return SourceEnum.Source_Location;
                case EjectDestinationEnum.Dest_Seat:
                    return SourceEnum.Source_Seat;
                case EjectDestinationEnum.Dest_ActPosPlusLocationOffset:
                    return SourceEnum.Source_ActPosPlusLocationOffset;
                case EjectDestinationEnum.Dest_Waste:
                    return SourceEnum.Source_FlushSolvent;
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Read-only access to the nested volume; callers change its contents, not the reference.
        /// </summary>
        public VolumeType Volume
        {
            get { return m_volume; }
        }

        /// <summary>
        /// Explicit interface member returning the same object as the public Volume property.
        /// </summary>
        IVolume IPTEject.Volume
        {
            get { return Volume; }
        }


        public SpeedType Speed
        {
            get { return m_speed; }
        }

        /// <summary>
        /// Explicit interface member returning the same object as the public Speed property.
        /// </summary>
        ISpeed IPTEject.Speed
        {
            get { return Speed; }
        }


        /// <summary>
        /// The setter raises a change only when the value differs, so assigning Dest_Seat while
        /// already Dest_Seat raises no notifications.
        /// </summary>
        public EjectDestinationEnum Source
        {
            get { return m_source; }
            set { if (m_source != value) { m_source = value; OnPropertyChanged("Source"); } }
        }

        public SamplerPositionType SamplerPosition
        {
            get { return m_samplerPosition; }
        }

        ISamplerPosition IPTEject.SamplerPosition
        {
            get { return SamplerPosition; }
        }

        /// <summary>
        /// True only for Dest_Location; this flag decides whether SamplerPosition is written to or
        /// read from the serializer with its default.
        /// </summary>
        public bool SamplerPositionSpecified
        {
            get { return Source == EjectDestinationEnum.Dest_Location; }
        }


        public VialLocationType VialPlus
        {
            get { return m_vialPlus; }
        }

        IVialLocation IPTEject.VialPlus
        {
            get { return VialPlus; }
        }

        /// <summary>
        /// True only for Dest_ActPosPlusVial, the only destination whose display text uses
        /// VialPlus.
        /// </summary>
        public bool VialPlusSpecified
        {
            get { return Source == EjectDestinationEnum.Dest_ActPosPlusVial; }
        }

        public XYLocationType TrayPlus
        {
            get { return m_trayPlus; }
        }
        
        IXYLocation IPTEject.TrayPlus
        {
            get { return TrayPlus; }
        }

        /// <summary>
        /// True only for Dest_ActPosPlusLocationOffset, the only destination whose display text
        /// uses the tray location parts.
        /// </summary>
        public bool TrayPlusSpecified
        {
            get { return Source == EjectDestinationEnum.Dest_ActPosPlusLocationOffset; }
        }

        public OffsetType Offset
        {
            get { return m_offset; }
        }

        IOffset IPTEject.Offset
        {
            get { return Offset; }
        }

        /// <summary>
        /// False for Dest_Seat and Dest_Waste and true for the other four listed destinations; any
        /// other Source value throws, which also makes both serializer copy methods throw.
        /// </summary>
        public bool OffsetSpecified
        {
            get 
            {
                switch (Source)
                {
                    case EjectDestinationEnum.Dest_Seat:
                    case EjectDestinationEnum.Dest_Waste:
                        return false;
                    case EjectDestinationEnum.Dest_ActPos:
                    case EjectDestinationEnum.Dest_ActPosPlusVial:
                    case EjectDestinationEnum.Dest_Location:
                    case EjectDestinationEnum.Dest_ActPosPlusLocationOffset:
                        return true;
                    default:
                        throw new Exception("Invalid Source for EjectInstruction");
                }
            }
        }

        /// <summary>
        /// Cascades a Source change into notifications for the four derived Specified flags; the
        /// nested calls come back through this override but do not match "Source", so the cascade
        /// stops after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Source")
            {
                OnPropertyChanged("SamplerPositionSpecified");
                OnPropertyChanged("VialPlusSpecified");
                OnPropertyChanged("TrayPlusSpecified");
                OnPropertyChanged("OffsetSpecified");
            }
        }

        /// <summary>
        /// Serializer counterpart created by the base class before OnCopyToSerializer fills it.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.InstructionEject();
        }

        /// <summary>
        /// Copies every part from another instance; src must be an InstructionEject or the casts
        /// throw. Source is set through its setter, so Specified notifications fire before the
        /// nested parts are copied.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            Source = ((InstructionEject)src).Source;
            Volume.CopyFrom(((InstructionEject)src).Volume);
            Speed.CopyFrom(((InstructionEject)src).Speed);
            SamplerPosition.CopyFrom(((InstructionEject)src).SamplerPosition);
            VialPlus.CopyFrom(((InstructionEject)src).VialPlus);
            TrayPlus.CopyFrom(((InstructionEject)src).TrayPlus);
            Offset.CopyFrom(((InstructionEject)src).Offset);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Source must be set first, because the else branch below reads the Specified flags,
            // which all depend on it.
            Source = MapEjectDestination(((Serializer.InstructionEject)serObj).Source);
            Volume.FromSerializer(((Serializer.InstructionEject)serObj).Volume);
            Speed.FromSerializer(((Serializer.InstructionEject)serObj).Speed);
            // In this branch SamplerPosition, VialPlus and Offset are read without a default or
            // Specified flag, and TrayPlus is read only when the configured device capability
            // reports IsHipAls.
            if (ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(SamplerPosition, ((Serializer.InstructionEject)serObj).SamplerPosition);
                BusinessObject.FromSerObject(VialPlus, ((Serializer.InstructionEject)serObj).VialPlus);
                BusinessObject.FromSerObject(Offset, ((Serializer.InstructionEject)serObj).Offset);
                // Root.Configuration.DeviceCapability is cast to SamplerDeviceCapabilityType, so a
                // different capability type throws here.
                if (((SamplerDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls)
                    BusinessObject.FromSerObject(TrayPlus, ((Serializer.InstructionEject)serObj).TrayPlus);
            }
            else
            {
                // Each part is read with the matching part of FullDefault and with its Specified
                // flag, computed from the Source value just assigned.
                BusinessObject.FromSerObject(SamplerPosition, ((Serializer.InstructionEject)serObj).SamplerPosition, ((InstructionEject)FullDefault).SamplerPosition, SamplerPositionSpecified);
                BusinessObject.FromSerObject(VialPlus, ((Serializer.InstructionEject)serObj).VialPlus, ((InstructionEject)FullDefault).VialPlus, VialPlusSpecified);
                BusinessObject.FromSerObject(TrayPlus, ((Serializer.InstructionEject)serObj).TrayPlus, ((InstructionEject)FullDefault).TrayPlus, TrayPlusSpecified);
                // OffsetSpecified throws for an unlisted Source, so this line can fail after the
                // parts above it have already been read.
                BusinessObject.FromSerObject(Offset, ((Serializer.InstructionEject)serObj).Offset, ((InstructionEject)FullDefault).Offset, OffsetSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Volume and Speed are always written, while the four location-like parts are written
            // through ToSerObject together with their Specified flags, so which ones are emitted
            // follows the current Source.
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionEject)serObj).Source = MapEjectDestination(Source);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionEject)serObj).Volume = (Serializer.VolumeType)Volume.ToSerializer();
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionEject)serObj).Speed = (Serializer.SpeedType)Speed.ToSerializer();
            ((Serializer.InstructionEject)serObj).SamplerPosition = BusinessObject.ToSerObject<SSamplerPos>(SamplerPosition, SamplerPositionSpecified);
            ((Serializer.InstructionEject)serObj).VialPlus = BusinessObject.ToSerObject<LCBaseBO.Serializer.VialLocationType>(VialPlus, VialPlusSpecified);
            ((Serializer.InstructionEject)serObj).TrayPlus = BusinessObject.ToSerObject<LCBaseBO.Serializer.XYLocationType>(TrayPlus, TrayPlusSpecified);
            ((Serializer.InstructionEject)serObj).Offset = BusinessObject.ToSerObject<Serializer.OffsetType>(Offset, OffsetSpecified);
        }

        /// <summary>
        /// Builds the display text for this step in three stages: volume text and unit, speed text
        /// and unit, then a destination-specific format string that takes those values.
        /// </summary>
        protected override String GetParameter()
        {
            String parameter = "";
            String volumeString = "";
            String volumeUnit = "";

            // Default and Max use resource text and leave the unit empty; only Vol_Specified fills
            // both the number and the unit. Any other mode leaves both empty.
            switch (this.Volume.VolumeMode)
            {
                case VolumeModeEnum.Vol_Default:
                    volumeString = SamplerPretreatmentResources.String_MixVolume_Default;
                    break;

                case VolumeModeEnum.Vol_Max:
                    volumeString = SamplerPretreatmentResources.String_MixVolume_Maximum;
                    break;

                case VolumeModeEnum.Vol_Specified:
                    // Formats the number with the current culture; for example Vol_Specified with
                    // VolumeValue 5 gives volumeString "5" and the unit from VolumeValue_Unit.
                    volumeString = String.Format("{0}", this.Volume.VolumeValue);
                    volumeUnit = this.Volume.VolumeValue_Unit;
                    break;
            }

            String speedString = "";
            String speedUnit = "";


            // Same scheme as volume, with an extra Rinse mode; only Speed_Specified yields a
            // number and a unit.
            switch (this.Speed.SpeedMode)
            {
                case SpeedModeEnum.Speed_Default:
                    speedString = SamplerPretreatmentResources.String_MixSpeed_Default;
                    break;
                case SpeedModeEnum.Speed_Max:
                    speedString = SamplerPretreatmentResources.String_MixSpeed_Maximum;
                    break;
                case SpeedModeEnum.Speed_Rinse:
                    speedString = SamplerPretreatmentResources.String_MixSpeed_Rinse;
                    break;
                case SpeedModeEnum.Speed_Specified:
                    speedString = String.Format("{0}", this.Speed.SpeedValue);
                    speedUnit = this.Speed.SpeedValue_Unit;
                    break;
            }

            // Each destination has two formats: one with the offset value and unit when OffsetMode
            // is Offset_Specified, and an _OffsetDefault variant without them. Arguments follow
            // the order volume, speed, offset, location parts, volume unit, speed unit, offset
            // unit, so the resource placeholders must use these indexes.
            switch (this.Source)
            {
                case EjectDestinationEnum.Dest_Waste:
                    // Waste and Seat check OffsetMode here even though OffsetSpecified is false
                    // for them, so the offset can appear in the text without being serialized.
                    if (Offset.OffsetMode == OffsetModeEnum.Offset_Specified)
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_Waste,
                                                                    volumeString,
                                                                    speedString,
                                                                    Offset.OffsetValue,
                                                                    volumeUnit,
                                                                    speedUnit,
                                                                    Offset.OffsetValue_Unit);
                    }
                    else
                    {
                        // Without a specified offset the argument list shrinks to four, so the
                        // _OffsetDefault resource uses indexes 0 to 3.
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_Waste_OffsetDefault,
                                                                    volumeString,
                                                                    speedString,
                                                                    volumeUnit,
                                                                    speedUnit);
                    }
                    break;
                case EjectDestinationEnum.Dest_Seat:
                    if (Offset.OffsetMode == OffsetModeEnum.Offset_Specified)
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_Seat,
                                                                    volumeString,
                                                                    speedString,
                                                                    Offset.OffsetValue,
                                                                    volumeUnit,
                                                                    speedUnit,
                                                                    Offset.OffsetValue_Unit);
                    }
                    else
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_Seat_OffsetDefault,
                                                                    volumeString,
                                                                    speedString,
                                                                    volumeUnit,
                                                                    speedUnit);
                    }
                    break;
                case EjectDestinationEnum.Dest_ActPos:
                    if (Offset.OffsetMode == OffsetModeEnum.Offset_Specified)
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_Sample,
                                                                    volumeString,
                                                                    speedString,
                                                                    Offset.OffsetValue,
                                                                    volumeUnit,
                                                                    speedUnit,
                                                                    Offset.OffsetValue_Unit);
                    }
                    else
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_Sample_OffsetDefault,
                                                                    volumeString,
                                                                    speedString,
                                                                    volumeUnit,
                                                                    speedUnit);
                    }
                    break;
                // This destination adds four tray arguments (Tray, Unit, Row, Column) between the
                // offset and the units, giving ten arguments with an offset and eight without.
                case EjectDestinationEnum.Dest_ActPosPlusLocationOffset:
                    if (Offset.OffsetMode == OffsetModeEnum.Offset_Specified)
                    {                        
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_LocationPlus,
                                                                    volumeString,
                                                                    speedString,
                                                                    Offset.OffsetValue,
                                                                    this.TrayPlus.Tray,
                                                                    this.TrayPlus.Unit,
                                                                    this.TrayPlus.Row,
                                                                    this.TrayPlus.Column,
                                                                    volumeUnit,
                                                                    speedUnit,
                                                                    Offset.OffsetValue_Unit);
                    }
                    else
                    {
                        // Without an offset the tray parts shift to indexes 2 to 5, and the volume
                        // and speed units move to 6 and 7.
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_LocationPlus_OffsetDefault,
                                                                    volumeString,
                                                                    speedString,
                                                                    this.TrayPlus.Tray,
                                                                    this.TrayPlus.Unit,
                                                                    this.TrayPlus.Row,
                                                                    this.TrayPlus.Column,
                                                                    volumeUnit,
                                                                    speedUnit);                        
                    }
                    break;
                // Adds VialPlus.VialNumber after the offset value, or directly after the speed
                // text when the offset is default.
                case EjectDestinationEnum.Dest_ActPosPlusVial:
                    if (Offset.OffsetMode == OffsetModeEnum.Offset_Specified)
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_VialPlus,
                                                                    volumeString,
                                                                    speedString,
                                                                    Offset.OffsetValue,
                                                                    this.VialPlus.VialNumber,
                                                                    volumeUnit,
                                                                    speedUnit,
                                                                    Offset.OffsetValue_Unit);
                    }
                    else
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_VialPlus_OffsetDefault,
                                                                    volumeString,
                                                                    speedString,
                                                                    this.VialPlus.VialNumber,
                                                                    volumeUnit,
                                                                    speedUnit);
                    }
                    break;
                // Uses SamplerPosition.UILocationString as the location argument, in the same slot
                // the vial number takes above.
                case EjectDestinationEnum.Dest_Location:
                    if (Offset.OffsetMode == OffsetModeEnum.Offset_Specified)
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_Location,
                                                                    volumeString,
                                                                    speedString,
                                                                    Offset.OffsetValue,
                                                                    this.SamplerPosition.UILocationString,
                                                                    volumeUnit,
                                                                    speedUnit,
                                                                    Offset.OffsetValue_Unit);
                    }
                    else
                    {
                        parameter = String.Format(SamplerPretreatmentResources.PT_InstructionEject_Parameter_Location_OffsetDefault,
                                                                    volumeString,
                                                                    speedString,
                                                                    this.SamplerPosition.UILocationString,
                                                                    volumeUnit,
                                                                    speedUnit);
                    }
                    break;
            }
            // For a Source value matching none of the cases, the result is the empty string
            // assigned at the start.
            return parameter;
        }
    }
}
