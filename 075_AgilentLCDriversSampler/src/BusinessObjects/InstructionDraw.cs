/*
 * Holds one draw step of a sampler pretreatment program: where fluid is drawn from, how much, how
 * fast, and which location parts apply. Both constructors build the six nested parts and register
 * them with the base class. Source is the central state. The four *Specified flags are derived
 * from it, setting it raises change notices for them, and serialization uses those flags to decide
 * how each location part is written and read. Conversion to and from the serializer type maps the
 * source enum both ways. GetParameter turns the current values into display text using resource
 * format strings chosen by Source and offset mode.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {
    /// <summary>
    ///   Businessobject to hold one draw instruction (frame).
    /// </summary>
    public sealed class InstructionDraw : PretreatmentInstrBaseType, IPTDraw {
        /// <summary>
        /// Hides the base Root with the pretreatment-specific type by casting, so an
        /// InvalidCastException follows if the base root is of any other type.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

        #region Constructor

        /// <summary>
        ///   Create business object for instruction draw.
        /// </summary>
        /// <param name="root">This root is the top most parent businessobject for kind of device specific data. It
        /// contains all device dependent static configuration.</param>
        /// <param name="type">Dimension for the message. This indicates if we have default, min or max data.</param>
        public InstructionDraw(SamplerPretreatment root, DataType type)
            : base(root, type) {
            // Volume, speed, sampler position and offset receive the root and data type, while
            // vial plus and tray plus are created without either.
            m_volume = new VolumeType(root, type);
            m_speed = new SpeedType(root, type);
            m_samplerPosition = new SamplerPositionType(root, type);
            m_vialPlus = new VialLocationType();
            m_trayPlus = new XYLocationType();
            m_offset = new OffsetType(root, type);

            // Registration follows the same order as creation, and every part the class exposes is
            // registered.
            RegisterNestedObject(m_volume);
            RegisterNestedObject(m_speed);
            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
            RegisterNestedObject(m_offset);
        }

        /// <summary>
        ///   Create business object for instruction draw with limits.
        /// </summary>
        /// <param name="root">This root is the top most parent businessobject for kind of device specific data. It
        /// contains all device dependent static configuration.</param>
        /// <param name="lower">The lower limit.</param>
        /// <param name="upper">The upper limit.</param>
        /// <param name="fullDefault">The full default data.</param>
        /// <param name="defaultData">The default data.</param>
        public InstructionDraw(SamplerPretreatment root, InstructionDraw lower,
                               InstructionDraw upper, InstructionDraw fullDefault,
                               InstructionDraw defaultData)
            : base(root, lower, upper, fullDefault, defaultData) {
            // Each limited part is built from the matching part of lower, upper, fullDefault and
            // defaultData, so all four must be non-null or a NullReferenceException is thrown
            // here.
            m_volume = new VolumeType(root, lower.Volume, upper.Volume, fullDefault.Volume, defaultData.Volume);
            m_speed = new SpeedType(root, lower.Speed, upper.Speed, fullDefault.Speed, defaultData.Speed);
            m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition,
                                                        fullDefault.SamplerPosition, defaultData.SamplerPosition);
            // Vial plus and tray plus take no limits, exactly as in the other constructor.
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

        #endregion

        #region fields

        /// <summary>
        /// Not readonly and not assigned by either constructor, so it keeps the enum's default
        /// value until Source is set.
        /// </summary>
        private DrawSourceEnum m_source;
        private readonly VolumeType m_volume;
        private readonly SpeedType m_speed;
        private readonly SamplerPositionType m_samplerPosition;
        private readonly VialLocationType m_vialPlus;
        private readonly XYLocationType m_trayPlus;
        private readonly OffsetType m_offset;

        #endregion

        #region Assignment Helper

        /// <summary>
        ///   Map businessobject draw into serializer draw.
        /// </summary>
        /// <param name="src">businessobject inject value.</param>
        /// <returns>serializer injectvalue</returns>
        private static Serializer.SourceEnum MapDrawSource(DrawSourceEnum src) {
            // Maps member to member by identical name; a value outside the listed members, such as
            // a cast integer, throws ArgumentException. This overload and the reverse one must
            // gain a case together whenever either enum grows.
            switch (src) {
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
                case DrawSourceEnum.Source_FlushSolvent:
                    return Serializer.SourceEnum.Source_FlushSolvent;
                case DrawSourceEnum.Source_PlugPos:
                    return Serializer.SourceEnum.Source_PlugPos;
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        /// <summary>
        ///   Map from serializer to businessobject.
        /// </summary>
        /// <param name="src">serializer inject value.</param>
        /// <returns>businessobject injectvalue</returns>
        private static DrawSourceEnum MapDrawSource(Serializer.SourceEnum src) {
            // Reverse mapping, chosen over the other overload by argument type; unknown serializer
            // values also throw ArgumentException rather than falling back to a default.
            switch (src) {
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
                case Serializer.SourceEnum.Source_FlushSolvent:
                    return DrawSourceEnum.Source_FlushSolvent;
                case Serializer.SourceEnum.Source_PlugPos:
                    return DrawSourceEnum.Source_PlugPos;
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        #endregion

        #region IPTDraw Members

        /// <summary>
        ///   Get All info concerning drawing fluid.
        /// </summary>
        public VolumeType Volume { get { return m_volume; } }

        /// <summary>
        /// Explicit interface members return the same instance as the public properties, so callers
        /// through IPTDraw and through the class see and change one object.
        /// </summary>
        IVolume IPTDraw.Volume { get { return Volume; } }

        /// <summary>
        ///   Get All info concerning speed of drawing fluid.
        /// </summary>
        public SpeedType Speed { get { return m_speed; } }

        ISpeed IPTDraw.Speed { get { return Speed; } }

        /// <summary>
        ///   Gets or sets the drawsource.
        ///   Source from which fluid is sucked.
        /// </summary>
        public DrawSourceEnum Source {
            get { return m_source; }
            set {
                // The equality check means assigning the current value again raises no
                // notification, neither for Source nor for the derived flags.
                if (m_source != value) {
                    m_source = value;
                    OnPropertyChanged("Source");
                }
            }
        }

        /// <summary>
        ///   Gets the sampler position.
        ///   The position from which fluid is sucked.
        ///   Not, if this is "draw from air" or "draw from seat".
        /// </summary>
        public SamplerPositionType SamplerPosition { get { return m_samplerPosition; } }

        ISamplerPosition IPTDraw.SamplerPosition { get { return SamplerPosition; } }

        /// <summary>
        ///   Is the sampler position specified?
        /// </summary>
        public bool SamplerPositionSpecified { get { return (Source == DrawSourceEnum.Source_Location); } }

        /// <summary>
        ///   Get the vial plus.
        ///   The vial number as offset + autosampler number.
        ///   Not, if this is "draw from air" or "draw from seat".
        /// </summary>
        public VialLocationType VialPlus { get { return m_vialPlus; } }

        IVialLocation IPTDraw.VialPlus { get { return VialPlus; } }

        /// <summary>
        ///   Is the vial plus specified?
        ///   Depends on <see cref="Source"/>.
        /// </summary>
        public bool VialPlusSpecified { get { return (Source == DrawSourceEnum.Source_ActPosPlusVial); } }

        /// <summary>
        ///   Get the tray plus.
        ///   The vial as offset from autosampler number position.
        ///   Not, if this is "draw from air" or "draw from seat".
        /// </summary>
        public XYLocationType TrayPlus { get { return m_trayPlus; } }

        IXYLocation IPTDraw.TrayPlus { get { return TrayPlus; } }

        /// <summary>
        ///   Is the tray plus specified?
        ///   Depends on <see cref="Source"/>.
        /// </summary>
        public bool TrayPlusSpecified {
            // Each location flag matches exactly one source: sampler position for Source_Location,
            // vial plus for Source_ActPosPlusVial, tray plus for Source_ActPosPlusLocationOffset.
            // At most one of the three is therefore specified at a time.
            get { return (Source == DrawSourceEnum.Source_ActPosPlusLocationOffset); }
        }

        /// <summary>
        ///   Get the offset from sampler position or vial location.
        /// </summary>
        public OffsetType Offset { get { return m_offset; } }

        IOffset IPTDraw.Offset { get { return Offset; } }

        /// <summary>
        ///   Is an offset specified?
        /// </summary>
        public bool OffsetSpecified {
            get {
                // Offset is independent of the three location flags. It holds for the four
                // position-based sources and for none of the others; for example Source_Air gives
                // false and Source_Location gives true.
                switch (Source) {
                    case DrawSourceEnum.Source_Seat:
                    case DrawSourceEnum.Source_Air:
                    case DrawSourceEnum.Source_FlushSolvent:
                    case DrawSourceEnum.Source_PlugPos:
                        return false;

                    case DrawSourceEnum.Source_ActPos:
                    case DrawSourceEnum.Source_ActPosPlusVial:
                    case DrawSourceEnum.Source_Location:
                    case DrawSourceEnum.Source_ActPosPlusLocationOffset:
                        return true;

                    // Reached only for a value outside the enum. Because serialization reads this
                    // flag, such a Source makes both serializer conversions throw here.
                    default:
                        throw new Exception("Invalid Source for DrawInstruction");
                }
            }
        }

        /// <summary>
        ///   Property has changed notification.
        /// </summary>
        /// <param name="propertyName">Name of the property that has changed.</param>
        protected override void OnPropertyChanged(string propertyName) {
            // The four flags are computed from Source and have no setters, so this is the only
            // place their change notices are raised. The nested calls come back into this
            // override, fail the name check and go straight to the base, so there is no recursion.
            if (propertyName == "Source") {
                OnPropertyChanged("SamplerPositionSpecified");
                OnPropertyChanged("VialPlusSpecified");
                OnPropertyChanged("TrayPlusSpecified");
                OnPropertyChanged("OffsetSpecified");
            }

            // Runs for every property name, so the derived-flag notices for a Source change are
            // raised before the Source notice itself.
            base.OnPropertyChanged(propertyName);
        }

        #endregion

        #region Serializer

        /// <summary>
        ///   Create a plain serializer object.
        /// </summary>
        /// <returns>The created serializer object.</returns>
        protected override object CreateSerializerObject() {
            // Returns an empty serializer instance of the same type that OnCopyFromSerializer and
            // OnCopyToSerializer cast to; changing one requires changing the others.
            return new Serializer.InstructionDraw();
        }

        /// <summary>
        ///   Initialize from another businessobject.
        /// </summary>
        /// <param name="src">source businessobject</param>
        protected override void OnCopyFrom(IBusinessObject src) {
            // The base state is copied first, and src must be an InstructionDraw or the cast below
            // throws.
            base.OnCopyFrom(src);
            InstructionDraw srcDraw = (InstructionDraw) src;
            // Assigned through the property, so change notices for Source and its flags fire when
            // the value differs.
            Source = srcDraw.Source;
            Volume.CopyFrom(srcDraw.Volume);
            Speed.CopyFrom(srcDraw.Speed);

            // All four location parts are copied whatever the Specified flags say, so inactive
            // parts keep the source object's values too.
            SamplerPosition.CopyFrom(srcDraw.SamplerPosition);
            VialPlus.CopyFrom(srcDraw.VialPlus);
            TrayPlus.CopyFrom(srcDraw.TrayPlus);
            Offset.CopyFrom(srcDraw.Offset);
        }

        /// <summary>
        ///   Initialize from serializer object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            // serObj must be the serializer type created by CreateSerializerObject, or the cast
            // below throws.
            base.OnCopyFromSerializer(serObj);
            Serializer.InstructionDraw mySerObj = (Serializer.InstructionDraw) serObj;
            // Source must be set before the location parts, because the Specified flags read in
            // the else branch are derived from it.
            Source = MapDrawSource(mySerObj.Source);
            // Volume and speed are read unconditionally, whatever the source.
            Volume.FromSerializer(mySerObj.Volume);
            Speed.FromSerializer(mySerObj.Speed);

            // With infrastructure data, sampler position, vial plus and offset are read without
            // the Specified flags or any FullDefault counterpart.
            if (ContainsInfrastructureData) {
                FromSerObject(SamplerPosition, mySerObj.SamplerPosition);
                FromSerObject(VialPlus, mySerObj.VialPlus);
                FromSerObject(Offset, mySerObj.Offset);
                // Tray plus is read here only when the configured device capability reports
                // IsHipAls; otherwise the tray plus part is left as it was.
                if (this.Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                    FromSerObject(TrayPlus, mySerObj.TrayPlus);
            } else {
                // Without infrastructure data, each location part is read together with the
                // matching part of FullDefault and its Specified flag. FullDefault must therefore
                // be an InstructionDraw, or the casts throw.
                FromSerObject(SamplerPosition, mySerObj.SamplerPosition, ((InstructionDraw) FullDefault).SamplerPosition,
                              SamplerPositionSpecified);
                FromSerObject(VialPlus, mySerObj.VialPlus, ((InstructionDraw) FullDefault).VialPlus, VialPlusSpecified);
                FromSerObject(TrayPlus, mySerObj.TrayPlus, ((InstructionDraw) FullDefault).TrayPlus, TrayPlusSpecified);
                FromSerObject(Offset, mySerObj.Offset, ((InstructionDraw) FullDefault).Offset, OffsetSpecified);
            }
        }

        /// <summary>
        ///   Convert to serializer objects.
        /// </summary>
        /// <param name="serObj">The object to copy to.</param>
        protected override void OnCopyToSerializer(object serObj) {
            // The base part is written first, then the draw-specific fields on the same serializer
            // object.
            base.OnCopyToSerializer(serObj);
            Serializer.InstructionDraw mySerObj = (Serializer.InstructionDraw) serObj;
            // The overload that takes the business enum is chosen here, giving the serializer
            // value. An unmapped value throws before any field is written.
            mySerObj.Source = MapDrawSource(Source);
            // Volume and speed are always written, cast to BusinessObject to reach ToSerializer,
            // and the results are cast back to the serializer part types.
            mySerObj.Volume = (Serializer.VolumeType) ((BusinessObject) Volume).ToSerializer();
            mySerObj.Speed = (Serializer.SpeedType) ((BusinessObject) Speed).ToSerializer();
            // Each location part is passed with its current Specified flag, so the output depends
            // on the Source at the time of writing; only one of the three location flags can be
            // true at once.
            mySerObj.SamplerPosition = ToSerObject<Serializer.SamplerPositionType>(SamplerPosition,
                                                                                   SamplerPositionSpecified);
            mySerObj.VialPlus = ToSerObject<LCBaseBO.Serializer.VialLocationType>(VialPlus, VialPlusSpecified);
            mySerObj.TrayPlus = ToSerObject<LCBaseBO.Serializer.XYLocationType>(TrayPlus, TrayPlusSpecified);
            mySerObj.Offset = ToSerObject<Serializer.OffsetType>(Offset, OffsetSpecified);
        }

        /// <summary>
        ///   Get the parameter string.
        /// </summary>
        /// <returns>Parameter string</returns>
        protected override string GetParameter() {
            // Builds the human-readable parameter text. Three inputs feed the final format call:
            // value strings, unit or mode strings, and the Source-specific format.
            string result = "";
            string volume = "";
            string volLocString = "";
            // Default and maximum modes leave volume empty and put their resource text into
            // volLocString. Specified mode puts the number into volume and its unit into
            // volLocString, so a value of 5 yields volume "5" plus the unit text. Any other mode
            // leaves both empty.
            switch (Volume.VolumeMode) {
                case VolumeModeEnum.Vol_Default:
                    volLocString = SamplerPretreatmentResources.String_MixVolume_Default;
                    break;

                case VolumeModeEnum.Vol_Max:
                    volLocString = SamplerPretreatmentResources.String_MixVolume_Maximum;
                    break;

                case VolumeModeEnum.Vol_Specified:
                    volume = string.Format("{0}", Volume.VolumeValue);
                    volLocString = Volume.VolumeValue_Unit;
                    break;
            }

            string speed = "";
            string spdLocString = "";
            // Speed differs from volume: the default, maximum and rinse texts go into speed itself
            // and spdLocString stays empty. Only specified mode fills both the number and the
            // unit.
            switch (Speed.SpeedMode) {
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
                    speed = string.Format("{0}", Speed.SpeedValue);
                    spdLocString = Speed.SpeedValue_Unit;
                    break;
            }

            // Each case passes its arguments in a different order, so the placeholders in each
            // resource string must match the order used here. For example, Air passes volume,
            // speed, volLocString and spdLocString as {0} to {3}.
            switch (Source) {
                case DrawSourceEnum.Source_Air:
                    result = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Air, volume,
                                           speed, volLocString, spdLocString);
                    break;

                case DrawSourceEnum.Source_Seat:
                    result = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Seat, volume,
                                           speed, volLocString, spdLocString);
                    break;

                // A defined offset adds OffsetValue as the third argument and its unit last. Any
                // other offset mode switches to the _OffsetDefault format, which omits both.
                case DrawSourceEnum.Source_ActPos:
                    if (Offset.OffsetMode == OffsetEnum.Offset_Defined) {
                        result = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Sample, volume,
                                               speed, Offset.OffsetValue, volLocString, spdLocString,
                                               Offset.OffsetValue_Unit);
                    } else {
                        result = string.Format(
                            SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Sample_OffsetDefault, volume,
                            speed, volLocString, spdLocString);
                    }
                    break;

                // Location-offset text uses the tray plus Tray, Unit, Row and Column values in
                // that order, after the offset value when one is defined.
                case DrawSourceEnum.Source_ActPosPlusLocationOffset:
                    if (Offset.OffsetMode == OffsetEnum.Offset_Defined) {
                        result = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_LocationPlus,
                                               volume, speed, Offset.OffsetValue, TrayPlus.Tray, TrayPlus.Unit,
                                               TrayPlus.Row, TrayPlus.Column, volLocString, spdLocString,
                                               Offset.OffsetValue_Unit);
                    } else {
                        result = string.Format(
                            SamplerPretreatmentResources.PT_InstructionDraw_Parameter_LocationPlus_OffsetDefault, volume,
                            speed, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column, volLocString,
                            spdLocString);
                    }
                    break;

                // Vial-plus text inserts only VialPlus.VialNumber as the position, with the same
                // offset split as the other position cases.
                case DrawSourceEnum.Source_ActPosPlusVial:
                    if (Offset.OffsetMode == OffsetEnum.Offset_Defined) {
                        result = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_VialPlus,
                                               volume, speed, Offset.OffsetValue, VialPlus.VialNumber, volLocString,
                                               spdLocString, Offset.OffsetValue_Unit);
                    } else {
                        result = string.Format(
                            SamplerPretreatmentResources.PT_InstructionDraw_Parameter_VialPlus_OffsetDefault, volume,
                            speed, VialPlus.VialNumber, volLocString, spdLocString);
                    }
                    break;

                // Sampler-location text uses the position's UILocationString in place of separate
                // coordinates.
                case DrawSourceEnum.Source_Location:
                    if (Offset.OffsetMode == OffsetEnum.Offset_Defined) {
                        result = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Location,
                                               volume, speed, Offset.OffsetValue, SamplerPosition.UILocationString,
                                               volLocString, spdLocString, Offset.OffsetValue_Unit);
                    } else {
                        result = string.Format(
                            SamplerPretreatmentResources.PT_InstructionDraw_Parameter_Location_OffsetDefault, volume,
                            speed, SamplerPosition.UILocationString, volLocString, spdLocString);
                    }
                    break;

                // Flush solvent and plug position pass each unit right after its value (volume,
                // volLocString, speed, spdLocString), unlike the other cases, which pass both
                // values before both units.
                case DrawSourceEnum.Source_FlushSolvent:
                    result = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_FlushSolvent,
                                           volume, volLocString, speed, spdLocString);
                    break;

                case DrawSourceEnum.Source_PlugPos:
                    result = string.Format(SamplerPretreatmentResources.PT_InstructionDraw_Parameter_PlugPos, volume,
                                           volLocString, speed, spdLocString);
                    break;
            }
            // If Source matches no case, the result stays empty rather than throwing, unlike
            // OffsetSpecified.
            return result;
        }

        #endregion
    }
}
