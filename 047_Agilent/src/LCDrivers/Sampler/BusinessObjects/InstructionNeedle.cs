/*
 * Models one needle step of a sampler pretreatment program: the needle goes up, to the seat, or
 * into a vial, and a vial move names its target in one of four ways. The instruction owns four
 * nested parts (sampler position, vial offset, tray offset, height offset), registered with the
 * base as nested objects. NeedleFunc and Source together decide which parts count, through the
 * *Specified flags. Those flags control what is read from or written to the serializer object and
 * which display text GetParameter builds, so NeedleFunc and Source must be set before the parts
 * are handled.
 */
using System;

using bo = Agilent.DriverBase.DriverBaseBO;
using lbo = Agilent.LCDrivers.LCBaseBO;
using ser = Agilent.LCDrivers.Sampler.Serializer;
using static Agilent.DriverBase.DriverBaseBO.BusinessObject;
using Res = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class InstructionNeedle : lbo.PretreatmentInstrBaseType, IPTNeedle
    {
        private NeedleFuncEnum m_needleFunc;
        private NeedleDestinationEnum m_source;
        /// <summary>
        /// The nested parts are created once in the constructors and never replaced; copy and load
        /// paths fill them in place.
        /// </summary>
        private readonly SamplerPositionType m_samplerPosition;
        private readonly lbo.VialLocationType m_vialPlus;
        private readonly lbo.XYLocationType m_trayPlus;
        private readonly OffsetType m_offset;

        /// <summary>
        /// Builds an instruction for the given data type; the position and offset parts get the
        /// same root and type, while the vial and tray parts are built without arguments.
        /// </summary>
        public InstructionNeedle(SamplerPretreatment root, lbo.PretreatmentPart.DataType type) :
            base(root, type)
        {
            m_samplerPosition = new SamplerPositionType(root, type);
            m_vialPlus = new lbo.VialLocationType();
            m_trayPlus = new lbo.XYLocationType();
            m_offset = new OffsetType(root, type);
            this.RegisterNestedObject(m_samplerPosition);
            this.RegisterNestedObject(m_vialPlus);
            this.RegisterNestedObject(m_trayPlus);
            this.RegisterNestedObject(m_offset);
        }
        /// <summary>
        /// Builds an instruction from four reference instances; the SamplerPosition and Offset of
        /// each are dereferenced, so none of the four may be null. VialPlus and TrayPlus get no
        /// reference instances.
        /// </summary>
        public InstructionNeedle(SamplerPretreatment root, InstructionNeedle lower, InstructionNeedle upper, InstructionNeedle fullDefault, InstructionNeedle defaultData) :
            base(root, lower, upper, fullDefault, defaultData)
        {
            m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition, fullDefault.SamplerPosition, defaultData.SamplerPosition);
            m_vialPlus = new lbo.VialLocationType();
            m_trayPlus = new lbo.XYLocationType();
            m_offset = new OffsetType(root, lower.Offset, upper.Offset, fullDefault.Offset, defaultData.Offset);
            this.RegisterNestedObject(m_samplerPosition);
            this.RegisterNestedObject(m_vialPlus);
            this.RegisterNestedObject(m_trayPlus);
            this.RegisterNestedObject(m_offset);
        }

        /// <summary>
        /// Collapses the serializer's needle functions onto the three business values: any value
        /// other than Seat, Down or Vial becomes Needle_Up. A loaded Needle_Down is therefore saved
        /// back as Needle_Seat.
        /// </summary>
        private static NeedleFuncEnum MapNeedleFunc(ser.NeedleFuncEnum src)
        {
            switch (src)
            {
                case ser.NeedleFuncEnum.Needle_Seat: return NeedleFuncEnum.Needle_Seat;
                case ser.NeedleFuncEnum.Needle_Down: return NeedleFuncEnum.Needle_Seat; // Needle_Down to Needle_Seat
                case ser.NeedleFuncEnum.Needle_Vial: return NeedleFuncEnum.Needle_Vial;
                default: return NeedleFuncEnum.Needle_Up;
            }
        }
        /// <summary>
        /// Reverse mapping: never yields Needle_Down, and any value other than Seat or Vial is
        /// written as Needle_Up.
        /// </summary>
        private static ser.NeedleFuncEnum MapNeedleFunc(NeedleFuncEnum src)
        {
            switch (src)
            {
                case NeedleFuncEnum.Needle_Seat: return ser.NeedleFuncEnum.Needle_Seat;
                case NeedleFuncEnum.Needle_Vial: return ser.NeedleFuncEnum.Needle_Vial;
                default: return ser.NeedleFuncEnum.Needle_Up;
            }
        }

        /// <summary>
        /// Unlike the function mapping this one is strict: a value outside the four known sources
        /// throws ArgumentException instead of falling back.
        /// </summary>
        private static NeedleDestinationEnum MapNeedleDest(ser.SourceEnum src)
        {
            switch (src)
            {
                case ser.SourceEnum.Source_ActPos: return NeedleDestinationEnum.Dest_ActPos;
                case ser.SourceEnum.Source_ActPosPlusVial: return NeedleDestinationEnum.Dest_ActPosPlusVial;
                case ser.SourceEnum.Source_Location: return NeedleDestinationEnum.Dest_Location;
                case ser.SourceEnum.Source_ActPosPlusLocationOffset: return NeedleDestinationEnum.Dest_ActPosPlusLocationOffset;
                default: throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }
        /// <summary>
        /// Also strict, and OnCopyToSerializer calls it on every save even when Source is not
        /// specified, so m_source must always hold one of the four values.
        /// </summary>
        private static ser.SourceEnum MapNeedleDest(NeedleDestinationEnum src)
        {
            switch (src)
            {
                case NeedleDestinationEnum.Dest_ActPos: return ser.SourceEnum.Source_ActPos;
                case NeedleDestinationEnum.Dest_ActPosPlusVial: return ser.SourceEnum.Source_ActPosPlusVial;
                case NeedleDestinationEnum.Dest_Location: return ser.SourceEnum.Source_Location;
                case NeedleDestinationEnum.Dest_ActPosPlusLocationOffset: return ser.SourceEnum.Source_ActPosPlusLocationOffset;
                default: throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        public NeedleFuncEnum NeedleFunc
        {
            get { return m_needleFunc; }
            set
            {
                // Assigning the current value raises no notification.
                if (m_needleFunc != value)
                {
                    m_needleFunc = value;
                    OnPropertyChanged("NeedleFunc");
                }
            }
        }

        public NeedleDestinationEnum Source
        {
            get { return m_source; }
            set
            {
                if (m_source != value)
                {
                    m_source = value;
                    OnPropertyChanged("Source");
                }
            }
        }

        /// <summary>
        /// Source only has meaning for a vial move; for Needle_Up and Needle_Seat it is ignored.
        /// </summary>
        public bool SourceSpecified
        {
            get { return NeedleFunc == NeedleFuncEnum.Needle_Vial; }
        }

        public SamplerPositionType SamplerPosition
        {
            get { return m_samplerPosition; }
        }

        ISamplerPosition IPTNeedle.SamplerPosition { get { return SamplerPosition; } }

        /// <summary>
        /// At most one of SamplerPosition, VialPlus and TrayPlus is specified, since each needs a
        /// different Source. For example NeedleFunc = Needle_Vial with Source = Dest_Location makes
        /// only SamplerPositionSpecified true; Dest_ActPos makes none of the three true.
        /// </summary>
        public bool SamplerPositionSpecified
        {
            get { return NeedleFunc == NeedleFuncEnum.Needle_Vial && Source == NeedleDestinationEnum.Dest_Location; }
        }

        public lbo.VialLocationType VialPlus
        {
            get { return m_vialPlus; }
        }

        lbo.IVialLocation IPTNeedle.VialPlus { get { return VialPlus; } }

        public bool VialPlusSpecified
        {
            get { return NeedleFunc == NeedleFuncEnum.Needle_Vial && Source == NeedleDestinationEnum.Dest_ActPosPlusVial; }
        }

        public lbo.XYLocationType TrayPlus
        {
            get { return m_trayPlus; }
        }

        lbo.IXYLocation IPTNeedle.TrayPlus { get { return TrayPlus; } }

        public bool TrayPlusSpecified
        {
            get { return NeedleFunc == NeedleFuncEnum.Needle_Vial && Source == NeedleDestinationEnum.Dest_ActPosPlusLocationOffset; }
        }

        public OffsetType Offset
        {
            get { return m_offset; }
        }

        IOffset IPTNeedle.Offset { get { return Offset; } }

        /// <summary>
        /// True only for Needle_Vial; for the other functions the offset is treated as unspecified.
        /// </summary>
        public bool OffsetSpecified
        {
            get { return NeedleFunc == NeedleFuncEnum.Needle_Vial; }
        }

        /// <summary>
        /// Re-raises notifications for every flag derived from the changed property, so bound views
        /// refresh them. The flag names fall into the default branch, so these nested calls do not
        /// recurse further.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "NeedleFunc":
                    OnPropertyChanged("SourceSpecified");
                    OnPropertyChanged("SamplerPositionSpecified");
                    OnPropertyChanged("VialPlusSpecified");
                    OnPropertyChanged("TrayPlusSpecified");
                    OnPropertyChanged("OffsetSpecified");
                    break;
                case "Source":
                    OnPropertyChanged("SamplerPositionSpecified");
                    OnPropertyChanged("VialPlusSpecified");
                    OnPropertyChanged("TrayPlusSpecified");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Supplies the serializer type that the base fills through OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new ser.InstructionNeedle();
        }

        /// <summary>
        /// Assumes src is an InstructionNeedle; any other type throws InvalidCastException. Values
        /// go through the setters, so changes raise notifications, and the nested parts are copied
        /// into the existing objects.
        /// </summary>
        protected override void OnCopyFrom(bo.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.NeedleFunc = ((InstructionNeedle)src).NeedleFunc;
            this.Source = ((InstructionNeedle)src).Source;
            this.SamplerPosition.CopyFrom(((InstructionNeedle)src).SamplerPosition);
            this.VialPlus.CopyFrom(((InstructionNeedle)src).VialPlus);
            this.TrayPlus.CopyFrom(((InstructionNeedle)src).TrayPlus);
            this.Offset.CopyFrom(((InstructionNeedle)src).Offset);
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // NeedleFunc must be set first: every Specified flag used below depends on it.
            this.NeedleFunc = MapNeedleFunc(((ser.InstructionNeedle)serObj).NeedleFunc);

            // With infrastructure data, Source, position, vial offset and height offset are read
            // regardless of the flags. The tray offset is read only when the configured device
            // reports HIP ALS capability, and the cast requires that capability object to be a
            // SamplerDeviceCapabilityType.
            if (this.ContainsInfrastructureData)
            {
                this.Source = FromSerEnum<NeedleDestinationEnum>(MapNeedleDest(((ser.InstructionNeedle)serObj).Source), true);
                FromSerObject(this.SamplerPosition, ((ser.InstructionNeedle)serObj).SamplerPosition);
                FromSerObject(this.VialPlus, ((ser.InstructionNeedle)serObj).VialPlus);
                FromSerObject(this.Offset, ((ser.InstructionNeedle)serObj).Offset);
                if (((SamplerDeviceCapabilityType)this.Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls) // HIP ALS
                    FromSerObject(this.TrayPlus, ((ser.InstructionNeedle)serObj).TrayPlus);
            }
            else
            {
                // Otherwise each value is passed with its counterpart from FullDefault and its
                // Specified flag. Source is assigned first because SamplerPositionSpecified,
                // VialPlusSpecified and TrayPlusSpecified read it on the following lines.
                this.Source = FromSerEnum<NeedleDestinationEnum>(MapNeedleDest(((ser.InstructionNeedle)serObj).Source), true, ((InstructionNeedle)this.FullDefault).Source, this.SourceSpecified);
                FromSerObject(this.SamplerPosition, ((ser.InstructionNeedle)serObj).SamplerPosition, ((InstructionNeedle)this.FullDefault).SamplerPosition, this.SamplerPositionSpecified);
                FromSerObject(this.VialPlus, ((ser.InstructionNeedle)serObj).VialPlus, ((InstructionNeedle)this.FullDefault).VialPlus, this.VialPlusSpecified);
                FromSerObject(this.TrayPlus, ((ser.InstructionNeedle)serObj).TrayPlus, ((InstructionNeedle)this.FullDefault).TrayPlus, this.TrayPlusSpecified);
                FromSerObject(this.Offset, ((ser.InstructionNeedle)serObj).Offset, ((InstructionNeedle)this.FullDefault).Offset, this.OffsetSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Each nested part is handed to ToSerObject together with its Specified flag, so the
            // flags decide how every part is written.
            base.OnCopyToSerializer(serObj);
            ((ser.InstructionNeedle)serObj).NeedleFunc = MapNeedleFunc(this.NeedleFunc);
            ((ser.InstructionNeedle)serObj).Source = MapNeedleDest(this.Source);
            ((ser.InstructionNeedle)serObj).SamplerPosition = ToSerObject<ser.SamplerPositionType>(this.SamplerPosition, this.SamplerPositionSpecified);
            ((ser.InstructionNeedle)serObj).VialPlus = ToSerObject<lbo.Serializer.VialLocationType>(this.VialPlus, this.VialPlusSpecified);
            ((ser.InstructionNeedle)serObj).TrayPlus = ToSerObject<lbo.Serializer.XYLocationType>(this.TrayPlus, this.TrayPlusSpecified);
            ((ser.InstructionNeedle)serObj).Offset = ToSerObject<ser.OffsetType>(this.Offset, this.OffsetSpecified);
        }

        /// <summary>
        /// Builds the display text for the step from resource format strings. It returns an empty
        /// string when NeedleFunc matches no case, or when a vial move has a Source outside the
        /// four handled ones.
        /// </summary>
        protected override string GetParameter()
        {
            string parameter = "";
            switch (this.NeedleFunc)
            {
                case NeedleFuncEnum.Needle_Up:
                    if (this.OffsetSpecified)
                        parameter = string.Format(Res.PT_InstructionNeedle_Parameter_NeedleUp, Offset.OffsetValue, Offset.OffsetValue_Unit);
                    else
                        parameter = string.Format(Res.PT_InstructionNeedle_Parameter_NeedleUp_OffsetDefault);
                    break;
                case NeedleFuncEnum.Needle_Vial:
                    // For a vial move the target text follows Source, and the offset mode picks
                    // between the text with an offset value and the default-offset text. Example:
                    // Dest_ActPosPlusVial with OffsetMode_Absolute formats the vial number, offset
                    // value and unit; any other mode formats the vial number alone.
                    switch (this.Source)
                    {
                        case NeedleDestinationEnum.Dest_Location:
                            // Only OffsetMode_Absolute shows the offset value and unit; every
                            // other mode uses the default-offset text.
                            if (this.Offset.OffsetMode == OffsetModeEnum.OffsetMode_Absolute)
                                parameter = string.Format(Res.PT_InstructionNeedle_Parameter_Needle_Location, this.SamplerPosition.UILocationString, Offset.OffsetValue, Offset.OffsetValue_Unit);
                            else
                                parameter = string.Format(Res.PT_InstructionNeedle_Parameter_Needle_Location_OffsetDefault, this.SamplerPosition.UILocationString);
                            break;
                        case NeedleDestinationEnum.Dest_ActPosPlusVial:
                            if (this.Offset.OffsetMode == OffsetModeEnum.OffsetMode_Absolute)
                                parameter = string.Format(Res.PT_InstructionNeedle_Parameter_Needle_VialPlus, this.VialPlus.VialNumber, Offset.OffsetValue, Offset.OffsetValue_Unit);
                            else
                                parameter = string.Format(Res.PT_InstructionNeedle_Parameter_Needle_VialPlus_OffsetDefault, this.VialPlus.VialNumber);
                            break;
                        case NeedleDestinationEnum.Dest_ActPos:
                            if (this.Offset.OffsetMode == OffsetModeEnum.OffsetMode_Absolute)
                                parameter = string.Format(Res.PT_InstructionNeedle_Parameter_Needle_Sample, Offset.OffsetValue, Offset.OffsetValue_Unit);
                            else
                                parameter = string.Format(Res.PT_InstructionNeedle_Parameter_Needle_Sample_OffsetDefault);
                            break;
                        case NeedleDestinationEnum.Dest_ActPosPlusLocationOffset:
                            // The tray offset is passed as Tray, Unit, Row, Column, which must
                            // match the placeholder order in the resource strings.
                            if (this.Offset.OffsetMode == OffsetModeEnum.OffsetMode_Absolute)
                                parameter = string.Format(Res.PT_InstructionNeedle_Parameter_Needle_LocationPlus, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column, Offset.OffsetValue, Offset.OffsetValue_Unit);
                            else
                                parameter = string.Format(Res.PT_InstructionNeedle_Parameter_Needle_LocationPlus_OffsetDefault, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column);
                            break;
                    }
                    break;
                case NeedleFuncEnum.Needle_Seat:
                    // Both conditions must hold to show the offset value; otherwise the
                    // default-offset seat text is used.
                    if (this.OffsetSpecified && this.Offset.OffsetMode == OffsetModeEnum.OffsetMode_Absolute)
                        parameter = string.Format(Res.PT_InstructionNeedle_Parameter_NeedleSeat, Offset.OffsetValue, Offset.OffsetValue_Unit);
                    else
                        parameter = string.Format(Res.PT_InstructionNeedle_Parameter_NeedleSeat_OffsetDefault);
                    break;
            }
            return parameter;
        }
    }
}
