using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// DrawInstruction business object. Defines draw download parameters
    /// </summary>
    public sealed class InstructionDraw : PretreatmentInstrBaseType, IPTDraw
    {
        #region Members
        /// <summary>
        /// Not initialised in the constructors, so a new instance starts with the enum's zero value
        /// until a copy or load sets it.
        /// </summary>
        private DrawSourceEnum m_source;
        private readonly VolumeType m_volume;
        private readonly SpeedType m_speed;

        // source-specific instruction parameters (only the used ones are stored/processed)
        private readonly SamplerPositionType m_samplerPosition;
        private readonly VialLocationType m_vialPlus;
        private readonly XYLocationType m_trayPlus;
        private readonly OffsetType m_offset;
        #endregion

        /// <summary>
        /// Constructs a PT draw instructionBO based on the specified partno and instructionBO.
        /// </summary>
        /// <param name="root">root BO of instructionBO</param>
        /// <param name="type">the dataype, one of Current, Default, Lower or Upper</param>
        public InstructionDraw(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
            m_volume = new VolumeType(root, type);
            m_speed = new SpeedType(root, type);
            m_samplerPosition = new SamplerPositionType(root, type);
            // VialPlus and TrayPlus have no limit or default objects; the limits constructor
            // creates them plain, the same as this one.
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();
            m_offset = new OffsetType(root, type);

            // Every nested object is registered, so each takes part in the base object's shared
            // handling, even while its Specified flag is false.
            RegisterNestedObject(m_volume);
            RegisterNestedObject(m_speed);
            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
            RegisterNestedObject(m_offset);
        }

        /// <summary>
        /// Constructs a PT draw instructionBO based on the specified partno and instructionBO
        /// withe initial boundaries and default data (implementing IBusinessObjectWithFullDefault)
        /// </summary>
        /// <param name="root">partBO</param>
        public InstructionDraw(SamplerPretreatment root, InstructionDraw lower, InstructionDraw upper,
            InstructionDraw fullDefault, InstructionDraw defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Each nested object gets its limits and defaults from the matching member of the four
            // instructions, so none of them may be null.
            m_volume = new VolumeType(root, lower.Volume, upper.Volume, fullDefault.Volume, defaultData.Volume);
            m_speed = new SpeedType(root, lower.Speed, upper.Speed, fullDefault.Speed, defaultData.Speed);
            m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition,
                fullDefault.SamplerPosition, defaultData.SamplerPosition);
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();
            m_offset = new OffsetType(root, lower.Offset, upper.Offset, fullDefault.Offset, defaultData.Offset);

            // Same registration set as the other constructor; a new nested object must be created
            // and registered in both.
            RegisterNestedObject(m_volume);
            RegisterNestedObject(m_speed);
            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
            RegisterNestedObject(m_offset);
        }

        /// <summary>
        /// Maps serializer drawsource enum to BO enum
        /// </summary>
        /// <param name="src">serializer draw source</param>
        /// <returns>BO enum</returns>
        private static DrawSourceEnum MapDrawSource(Serializer.SourceEnum src)
        {
            // Must stay the exact inverse of the mapping below; an enum value added on either side
            // without a case here throws on load.
            switch (src)
            {
                case Serializer.SourceEnum.Source_ActPos:
                    return DrawSourceEnum.Source_ActPos;
                case Serializer.SourceEnum.Source_ActPosPlusVial:
                    return DrawSourceEnum.Source_ActPosPlusVial;
                case Serializer.SourceEnum.Source_Location:
                    return DrawSourceEnum.Source_Location;
                case Serializer.SourceEnum.Source_Seat:
                    return DrawSourceEnum.Source_Seat;
                case Serializer.SourceEnum.Source_Air:
                    return DrawSourceEnum.Source_Air;
                case Serializer.SourceEnum.Source_ActPosPlusLocationOffset:
                    return DrawSourceEnum.Source_ActPosPlusLocationOffset;
                // Unknown values fail loudly instead of silently defaulting to a source, which
                // would change which parameters are stored.
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Maps BO drawsource enum to the serializer enum
        /// </summary>
        /// <param name="src">BO draw source</param>
        /// <returns>serializer enum</returns>
        private static Serializer.SourceEnum MapDrawSource(DrawSourceEnum src)
        {
            switch (src)
            {
                case DrawSourceEnum.Source_ActPos:
                    return Serializer.SourceEnum.Source_ActPos;
                case DrawSourceEnum.Source_ActPosPlusVial:
                    return Serializer.SourceEnum.Source_ActPosPlusVial;
                case DrawSourceEnum.Source_Location:
                    return Serializer.SourceEnum.Source_Location;
                case DrawSourceEnum.Source_Seat:
                    return Serializer.SourceEnum.Source_Seat;
                case DrawSourceEnum.Source_Air:
                    return Serializer.SourceEnum.Source_Air;
                case DrawSourceEnum.Source_ActPosPlusLocationOffset:
                    return Serializer.SourceEnum.Source_ActPosPlusLocationOffset;
                // Throws for any BO value without a counterpart, which stops serialization of the
                // whole instruction.
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        #region Properties
        /// <summary>
        /// Gets the desired volume to be drawn. This corresponds to the WSTR parameter VOL.
        /// </summary>
        public VolumeType Volume
        {
            get
            {
                return m_volume;
            }
        }

        IVolume IPTDraw.Volume
        {
            get
            {
                return Volume;
            }
        }

        /// <summary>
        /// Gets the desired speed of drawing. This corresponds to the WSTR parameter DRAWSPEED
        /// </summary>
        public SpeedType Speed
        {
            get
            {
                return m_speed;
            }
        }

        ISpeed IPTDraw.Speed
        {
            get
            {
                return Speed;
            }
        }

        /// <summary>
        /// Gets or sets the source of drawu. This corresponds to the WSTR parameter SRC
        /// </summary>
        public DrawSourceEnum Source
        {
            get
            {
                return m_source;
            }
            set
            {
                // Raising only on a real change prevents the dependent *Specified notifications
                // from firing when the same source is assigned again.
                if (m_source != value)
                {
                    m_source = value;
                    OnPropertyChanged("Source");
                }
            }
        }

        /// <summary>
        /// Sampler position of the Draw (used only if Source is Source_Location)
        /// </summary>
        public SamplerPositionType SamplerPosition
        {
            get
            {
                return m_samplerPosition;
            }
        }

        ISamplerPosition IPTDraw.SamplerPosition
        {
            get
            {
                return SamplerPosition;
            }
        }

        /// <summary>
        /// Returns whether the sampler position is specified or not (i.e. used or not)
        /// </summary>
        public bool SamplerPositionSpecified
        {
            get
            {
                // SamplerPosition is only read and written when this is true, i.e. for
                // Source_Location.
                return Source == DrawSourceEnum.Source_Location;
            }
        }

        /// <summary>
        /// Vial (+ distances)    for VDSpec.
        /// </summary>
        public VialLocationType VialPlus
        {
            get
            {
                return m_vialPlus;
            }
        }

        IVialLocation IPTDraw.VialPlus
        {
            get
            {
                return VialPlus;
            }
        }

        /// <summary>
        /// Returns whether the VialPlus object is specified or not (i.e. used or not)
        /// </summary>
        public bool VialPlusSpecified
        {
            get
            {
                // VialPlus is only read and written for Source_ActPosPlusVial.
                return Source == DrawSourceEnum.Source_ActPosPlusVial;
            }
        }

        /// <summary>
        /// Location and distances    for LocDSpec
        /// </summary>
        public XYLocationType TrayPlus
        {
            get
            {
                return m_trayPlus;
            }
        }
        IXYLocation IPTDraw.TrayPlus
        {
            get
            {
                return TrayPlus;
            }
        }
        /// <summary>
        /// Returns whether the TrayPlus object is specified or not (i.e. used or not)
        /// </summary>
        public bool TrayPlusSpecified
        {
            get
            {
                // TrayPlus is only read and written for Source_ActPosPlusLocationOffset.
                return Source == DrawSourceEnum.Source_ActPosPlusLocationOffset;
            }
        }

        /// <summary>
        /// Offset specification. This corresponds to the WSTR parameter OZ or OB
        /// </summary>
        public OffsetType Offset
        {
            get
            {
                return m_offset;
            }
        }

        IOffset IPTDraw.Offset
        {
            get
            {
                return Offset;
            }
        }

        /// <summary>
        /// Returns whether the Offset object is specified or not (i.e. used or not)
        /// </summary>
        public bool OffsetSpecified
        {
            get
            {
                // Seat and Air draw without a needle position, so no offset is stored for them;
                // every position-based source carries one.
                switch (Source)
                {
                    case DrawSourceEnum.Source_Seat:
                    case DrawSourceEnum.Source_Air:
                        return false;
                    case DrawSourceEnum.Source_ActPos:
                    case DrawSourceEnum.Source_ActPosPlusVial:
                    case DrawSourceEnum.Source_Location:
                    case DrawSourceEnum.Source_ActPosPlusLocationOffset:
                        return true;
                    default:
                        // Reached only for a DrawSourceEnum value outside the six handled ones;
                        // serialization and the summary text both call this, so such a value fails
                        // there too.
                        throw new Exception("Invalid Source for DrawInstruction");
                }
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Only the declared public properties must notify about changes (we use implicit NotifyProperties for commands etc)
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base call runs first so "Source" itself is published before the dependent flags;
            // the recursive calls for the flag names fall through the if and end there.
            base.OnPropertyChanged(propertyName);

            // Only our public properties must notify the changes, our subclasses do notify for themselves*
            // (*Actually we just use PropertyChanged events from subclasses and convert them to already defined Changes by some wrapper properties)
            if (propertyName == "Source")
            {
                // If we add properties which change with Source, we have to notify them here
                OnPropertyChanged("SamplerPositionSpecified");
                // The four *Specified properties are computed from Source and never raise their
                // own events, so any new Source-dependent property must be added to this list or
                // bound views will not refresh.
                OnPropertyChanged("VialPlusSpecified");
                OnPropertyChanged("TrayPlusSpecified");
                OnPropertyChanged("OffsetSpecified");
            }
        }


        /// <summary>
        /// Creates an object for serialization
        /// </summary>
        /// <returns>serialization object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionDraw();
        }

        /// <summary>
        /// Copies all properties from given business object to this object
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Source is copied first so that the PropertyChanged notifications for the derived
            // *Specified flags are raised before the nested objects change.
            Source = ((InstructionDraw)src).Source;
            Volume.CopyFrom(((InstructionDraw)src).Volume);
            Speed.CopyFrom(((InstructionDraw)src).Speed);
            SamplerPosition.CopyFrom(((InstructionDraw)src).SamplerPosition);
            VialPlus.CopyFrom(((InstructionDraw)src).VialPlus);
            TrayPlus.CopyFrom(((InstructionDraw)src).TrayPlus);
            Offset.CopyFrom(((InstructionDraw)src).Offset);
        }

        /// <summary>
        /// Loads from serialization object
        /// </summary>
        /// <param name="serObj">the serialization object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Source must be assigned before the optional objects are loaded, because their
            // Specified flags are derived from it.
            Source = MapDrawSource(((Serializer.InstructionDraw)serObj).Source);
            Volume.FromSerializer(((Serializer.InstructionDraw)serObj).Volume);
            Speed.FromSerializer(((Serializer.InstructionDraw)serObj).Speed);

            // Infrastructure data carries every nested object regardless of Source, so all are
            // read unconditionally; the *Specified flags play no part in this branch.
            if (ContainsInfrastructureData)
            {
                // Infrastructure data - all data mandatory
                BusinessObject.FromSerObject(SamplerPosition, ((Serializer.InstructionDraw)serObj).SamplerPosition);
                BusinessObject.FromSerObject(VialPlus, ((Serializer.InstructionDraw)serObj).VialPlus);
                BusinessObject.FromSerObject(Offset, ((Serializer.InstructionDraw)serObj).Offset);

                // TrayPlus is read from infrastructure data only on HiP ALS devices; on other
                // samplers it keeps whatever value it had before this call.
                if (((SamplerDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls)
                {
                    BusinessObject.FromSerObject(TrayPlus, ((Serializer.InstructionDraw)serObj).TrayPlus);
                }
            }
            else
            {
                // Explicit parameters from pretreatment command setting (maybe)
                // Pass defaults values for optional objects (would be better if we used full default, but we don't at this point, because we need to mark nodes as user setting)
                BusinessObject.FromSerObject(SamplerPosition, ((Serializer.InstructionDraw)serObj).SamplerPosition, ((InstructionDraw)FullDefault).SamplerPosition, SamplerPositionSpecified);
                BusinessObject.FromSerObject(VialPlus, ((Serializer.InstructionDraw)serObj).VialPlus, ((InstructionDraw)FullDefault).VialPlus, VialPlusSpecified);
                BusinessObject.FromSerObject(TrayPlus, ((Serializer.InstructionDraw)serObj).TrayPlus, ((InstructionDraw)FullDefault).TrayPlus, TrayPlusSpecified);
                BusinessObject.FromSerObject(Offset, ((Serializer.InstructionDraw)serObj).Offset, ((InstructionDraw)FullDefault).Offset, OffsetSpecified);
            }
        }

        /// <summary>
        /// Fills serialization object according to current data
        /// </summary>
        /// <param name="serObj">the serialization object to fill</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Objects whose Specified flag is false are passed to ToSerObject with false, so only
            // the parameters relevant to the current Source are written.
            base.OnCopyToSerializer(serObj);
            ((Serializer.InstructionDraw)serObj).Source = MapDrawSource(Source);
            ((Serializer.InstructionDraw)serObj).Volume = (Serializer.VolumeType)Volume.ToSerializer();
            ((Serializer.InstructionDraw)serObj).Speed = (Serializer.SpeedType)Speed.ToSerializer();
            ((Serializer.InstructionDraw)serObj).SamplerPosition = BusinessObject.ToSerObject<Serializer.SamplerPositionType>(SamplerPosition, SamplerPositionSpecified);
            ((Serializer.InstructionDraw)serObj).VialPlus = BusinessObject.ToSerObject<LCBaseBO.Serializer.VialLocationType>(VialPlus, VialPlusSpecified);
            ((Serializer.InstructionDraw)serObj).TrayPlus = BusinessObject.ToSerObject<LCBaseBO.Serializer.XYLocationType>(TrayPlus, TrayPlusSpecified);
            ((Serializer.InstructionDraw)serObj).Offset = BusinessObject.ToSerObject<Serializer.OffsetType>(Offset, OffsetSpecified);
        }

        /// <summary>
        /// Gets the parameter that forms the second part of the instruction name
        /// </summary>
        /// <returns>main parameter</returns>
        protected override string GetParameter()
        {
            // All parts start empty, so an unhandled mode leaves its value and unit blank in the
            // summary instead of failing.
            string paramText = "";
            string par_volume = "";
            string par_volumeU = "";
            switch (Volume.VolumeMode)
            {
                case VolumeModeEnum.Vol_Default:
                    par_volume = SamplerPretreatmentResources.String_MixVolume_Default;
                    break;
                case VolumeModeEnum.Vol_Max:
                    par_volume = SamplerPretreatmentResources.String_MixVolume_Maximum;
                    break;
                case VolumeModeEnum.Vol_Specified:
                    // A specified volume is shown as its number with the unit in a separate
                    // argument, e.g. 5 and "µL" as two format arguments; Default and Max modes
                    // leave the unit empty.
                    par_volume = string.Format("{0}", Volume.VolumeValue);
                    par_volumeU = Volume.VolumeValue_Unit;
                    break;
            }

            string par_speed = "";
            string par_speedU = "";
            switch (Speed.SpeedMode)
            {
                case SpeedModeEnum.Speed_Default:
                    par_speed = SamplerPretreatmentResources.String_MixSpeed_Default;
                    break;
                case SpeedModeEnum.Speed_Max:
                    par_speed = SamplerPretreatmentResources.String_MixSpeed_Maximum;
                    break;
                case SpeedModeEnum.Speed_Rinse:
                    par_speed = SamplerPretreatmentResources.String_MixSpeed_Rinse;
                    break;
                case SpeedModeEnum.Speed_Specified:
                    // Same scheme as volume: only a specified speed supplies a unit, the named
                    // modes show text and an empty unit.
                    par_speed = string.Format("{0}", Speed.SpeedValue);
                    par_speedU = Speed.SpeedValue_Unit;
                    break;
            }

            // Argument order differs per resource string: value arguments first, units last. Each
            // string's placeholders must match the argument list for its case, or string.Format
            // throws a FormatException.
            switch (Source)
            {
                case DrawSourceEnum.Source_Air:
                    paramText = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Air,
                                              par_volume, par_speed, par_volumeU, par_speedU);
                    break;
                case DrawSourceEnum.Source_Seat:
                    paramText = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Seat,
                                              par_volume, par_speed, par_volumeU, par_speedU);
                    break;
                case DrawSourceEnum.Source_ActPos:
                    // With an offset in default mode no offset value or unit is passed, so a
                    // separate resource string without those placeholders is used.
                    if (Offset.OffsetMode == OffsetModeEnum.Offs_Specified)
                    {
                        paramText = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Sample,
                            par_volume, par_speed, Offset.OffsetValue, par_volumeU, par_speedU, Offset.OffsetValue_Unit);
                    }
                    else // default
                    {
                        paramText = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Sample_OffsetDefault,
                            par_volume, par_speed, par_volumeU, par_speedU);
                    }
                    break;
                case DrawSourceEnum.Source_ActPosPlusLocationOffset:
                    if (Offset.OffsetMode == OffsetModeEnum.Offs_Specified)
                    {
                        paramText =
                            string.Format(
                                SamplerPretreatmentResources.PT_InstructionDraw_Parameter_LocationPlus,
                                par_volume, par_speed, Offset.OffsetValue, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column, par_volumeU, par_speedU, Offset.OffsetValue_Unit);
                    }
                    else // default
                    {
                        paramText =
                            string.Format(
                                SamplerPretreatmentResources.PT_InstructionDraw_Parameter_LocationPlus_OffsetDefault,
                                par_volume, par_speed, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column, par_volumeU, par_speedU);
                    }
                    break;
                // Only the vial number is shown for VialPlus; any further VialLocationType fields
                // do not appear in the summary.
                case DrawSourceEnum.Source_ActPosPlusVial:
                    if (Offset.OffsetMode == OffsetModeEnum.Offs_Specified)
                    {
                        paramText =
                            string.Format(
                                SamplerPretreatmentResources.PT_InstructionDraw_Parameter_VialPlus,
                                par_volume, par_speed, Offset.OffsetValue, VialPlus.VialNumber, par_volumeU, par_speedU, Offset.OffsetValue_Unit);
                    }
                    else // default
                    {
                        paramText =
                            string.Format(
                                SamplerPretreatmentResources.PT_InstructionDraw_Parameter_VialPlus_OffsetDefault,
                                par_volume, par_speed, VialPlus.VialNumber, par_volumeU, par_speedU);
                    }
                    break;
                case DrawSourceEnum.Source_Location:
                     if (Offset.OffsetMode == OffsetModeEnum.Offs_Specified)
                     {
                         paramText =
                             string.Format(
                                 SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Location,
                                 par_volume, par_speed, Offset.OffsetValue, SamplerPosition.UILocationString, par_volumeU, par_speedU, Offset.OffsetValue_Unit);
                     }
                     else
                     {
                         paramText =
                             string.Format(
                                 SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Location_OffsetDefault,
                                 par_volume, par_speed, SamplerPosition.UILocationString, par_volumeU, par_speedU);
                     }
                    // A Source outside the handled values falls through and returns an empty
                    // parameter text.
                    break;
            }
            return paramText;
        }

        #endregion

    }
}
