/*
 * Holds one mix step of a sampler pretreatment program: where to mix, the volume, the speed, how
 * many repetitions, and three optional location parameters. Which location applies depends on the
 * chosen Source. The constructors create the nested volume, speed, position, vial-offset and
 * tray-offset objects once and register each with RegisterNestedObject. The copy and serializer
 * overrides move these values to and from a Serializer.InstructionMix, writing or reading each
 * location according to the Source-derived flags. GetParameter builds a localized one-line summary
 * from the same fields.
 */
using System;
using Serializer = Agilent.LCDrivers.Sampler.Serializer;
using LCBaseBO = Agilent.LCDrivers.LCBaseBO;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class InstructionMix : LCBaseBO.PretreatmentInstrBaseType, IPTMix
    {
        /// <summary>
        /// Hides the base Root with a typed view, so reading it throws InvalidCastException if the
        /// base root is not a SamplerPretreatment; the attributes keep it out of limit checks and
        /// reports.
        /// </summary>
        [DriverBaseBO.NoLimitCheck(true)]
        [DriverBaseBO.IncludeIntoReport(false)]
        public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

        #region Data
        /// <summary>
        /// Not readonly and not set by either constructor, so it holds MixSourceEnum's zero value
        /// until Source is assigned.
        /// </summary>
        private MixSourceEnum m_source;
        /// <summary>
        /// The nested parts are readonly: copying updates them in place through CopyFrom or
        /// FromSerializer and never swaps the instances.
        /// </summary>
        private readonly VolumeType m_volume;
        private readonly SpeedType m_speed;
        private readonly SamplerPositionType m_samplerPosition;
        private readonly LCBaseBO.VialLocationType m_vialPlus;
        private readonly LCBaseBO.XYLocationType m_trayPlus;
        /// <summary>
        /// Repetitions has no range check anywhere in this class; any int is stored.
        /// </summary>
        private int m_repetitions;
        #endregion

        #region Constructor
        /// <summary>
        /// Volume, speed and position share the step's root and data type, while the vial and tray
        /// offsets are built with no arguments.
        /// </summary>
        public InstructionMix(SamplerPretreatment root, LCBaseBO.PretreatmentPart.DataType type)
            : base(root, type)
        {
            m_volume = new VolumeType(root, type);
            m_speed = new SpeedType(root, type);
            m_samplerPosition = new SamplerPositionType(root, type);

            m_vialPlus = new Agilent.LCDrivers.LCBaseBO.VialLocationType();
            m_trayPlus = new Agilent.LCDrivers.LCBaseBO.XYLocationType();

        
            // Only registered nested objects take part in whatever the base does with nested
            // state, so a new nested field needs a matching call here and in the other
            // constructor.
            RegisterNestedObject(m_volume);
            RegisterNestedObject(m_speed);
            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
        }

        

        /// <summary>
        /// Builds each nested part from the matching members of the four InstructionMix arguments,
        /// so all four must be non-null; the vial and tray offsets get fresh instances instead of
        /// values from those arguments.
        /// </summary>
        public InstructionMix(SamplerPretreatment root,
            InstructionMix lower,
            InstructionMix upper,
            InstructionMix fullDefault,
            InstructionMix defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_volume = new VolumeType(root, lower.Volume, upper.Volume, fullDefault.Volume, defaultData.Volume);
            m_speed = new SpeedType(root, lower.Speed, upper.Speed, fullDefault.Speed, defaultData.Speed);
            m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition, fullDefault.SamplerPosition, defaultData.SamplerPosition);

            m_vialPlus = new Agilent.LCDrivers.LCBaseBO.VialLocationType();
            m_trayPlus = new Agilent.LCDrivers.LCBaseBO.XYLocationType();

            RegisterNestedObject(m_volume);
            RegisterNestedObject(m_speed);
            RegisterNestedObject(m_samplerPosition);
            RegisterNestedObject(m_vialPlus);
            RegisterNestedObject(m_trayPlus);
        }
        #endregion

        #region Copy/Serialize
        /// <summary>
        /// Maps the serializer enum to the business enum name for name; any value outside the seven
        /// listed, such as an undefined integer cast to the enum, throws ArgumentException carrying
        /// that value.
        /// </summary>
        private static MixSourceEnum MapMixSource(Serializer.SourceEnum src)
        {
            switch(src)
            {
                case Serializer.SourceEnum.Source_ActPos:
                    return MixSourceEnum.Source_ActPos;
                case Serializer.SourceEnum.Source_ActPosPlusVial:
                    return MixSourceEnum.Source_ActPosPlusVial;
                case Serializer.SourceEnum.Source_Location:
                    return MixSourceEnum.Source_Location;
                case Serializer.SourceEnum.Source_Seat:
                    return MixSourceEnum.Source_Seat;
                case Serializer.SourceEnum.Source_Air:
                    return MixSourceEnum.Source_Air;
                case Serializer.SourceEnum.Source_ActPosPlusLocationOffset:
                    return MixSourceEnum.Source_ActPosPlusLocationOffset;
                case Serializer.SourceEnum.Source_Washport:
                    return MixSourceEnum.Source_Washport;
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Inverse of the mapping above; together they round-trip all seven sources, and a new
        /// member needs a case in both.
        /// </summary>
        private static Serializer.SourceEnum MapMixSource(MixSourceEnum src)
        {
            switch(src)
            {
                case MixSourceEnum.Source_ActPos:
                    return Serializer.SourceEnum.Source_ActPos;
                case MixSourceEnum.Source_ActPosPlusVial:
                    return Serializer.SourceEnum.Source_ActPosPlusVial;
                case MixSourceEnum.Source_Location:
                    return Serializer.SourceEnum.Source_Location;
                case MixSourceEnum.Source_Seat:
                    return Serializer.SourceEnum.Source_Seat;
                case MixSourceEnum.Source_Air:
                    return Serializer.SourceEnum.Source_Air;
                case MixSourceEnum.Source_ActPosPlusLocationOffset:
                    return Serializer.SourceEnum.Source_ActPosPlusLocationOffset;
                case MixSourceEnum.Source_Washport:
                    return Serializer.SourceEnum.Source_Washport;
                default:
                    throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }
        #endregion

        #region IPTMix Member
        public VolumeType Volume
        {
            get { return m_volume; }
        }

        IVolume IPTMix.Volume
        {
            get { return this.Volume; }
        }

        public SpeedType Speed
        {
            get { return m_speed; }
        }

        ISpeed IPTMix.Speed
        {
            get { return this.Speed; }
        }

        /// <summary>
        /// Raises a notification only on a real change; the OnPropertyChanged override then also
        /// announces the three Specified flags.
        /// </summary>
        public MixSourceEnum Source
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

        public SamplerPositionType SamplerPosition
        {
            get { return m_samplerPosition; }
        }

        ISamplerPosition IPTMix.SamplerPosition
        {
            get { return this.SamplerPosition; }
        }

        /// <summary>
        /// At most one of the three Specified flags is true at a time, e.g. Source_Location makes
        /// only this one true; Air, Seat, ActPos and Washport make all three false.
        /// </summary>
        public bool SamplerPositionSpecified
        {
            get { return (Source == MixSourceEnum.Source_Location); }
        }

        public LCBaseBO.VialLocationType VialPlus
        {
            get { return m_vialPlus; }
        }

        LCBaseBO.IVialLocation IPTMix.VialPlus
        {
            get { return this.VialPlus; }
        }

        public bool VialPlusSpecified
        {
            get { return (Source == MixSourceEnum.Source_ActPosPlusVial); }
        }

        public LCBaseBO.XYLocationType TrayPlus
        {
            get { return m_trayPlus; }
        }

        LCBaseBO.IXYLocation IPTMix.TrayPlus
        {
            get { return this.TrayPlus; }
        }

        public bool TrayPlusSpecified
        {
            get { return (Source == MixSourceEnum.Source_ActPosPlusLocationOffset); }
        }


        public int Repetitions
        {
            get { return m_repetitions; }
            set
            {
                if (m_repetitions!=value)
                {
                    m_repetitions = value;
                    OnPropertyChanged("Repetitions");
                }
            }
        }
        #endregion

        #region Property Changing Handler
        /// <summary>
        /// Re-raising the three flag names re-enters this override, but none of them equals
        /// "Source", so the recursion stops after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Source")
            {
                OnPropertyChanged("SamplerPositionSpecified");
                OnPropertyChanged("VialPlusSpecified");
                OnPropertyChanged("TrayPlusSpecified");
            }
        }
        #endregion

        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionMix();
        }

        /// <summary>
        /// Casts src to InstructionMix, so a different type throws InvalidCastException; Source is
        /// assigned first so its flag notifications fire before the nested values change. All three
        /// locations are copied whatever the flags say.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            Source = ((InstructionMix)src).Source;
            Volume.CopyFrom(((InstructionMix)src).Volume);
            Speed.CopyFrom(((InstructionMix)src).Speed);
            SamplerPosition.CopyFrom(((InstructionMix)src).SamplerPosition);
            VialPlus.CopyFrom(((InstructionMix)src).VialPlus);
            TrayPlus.CopyFrom(((InstructionMix)src).TrayPlus);

            Repetitions = ((InstructionMix)src).Repetitions;
        }

       
        /// <summary>
        /// Source must be set before the location branch below, because the Specified flags passed
        /// there are computed from it.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Source = MapMixSource(((Serializer.InstructionMix)serObj).Source);
            Volume.FromSerializer(((Serializer.InstructionMix)serObj).Volume);
            Speed.FromSerializer(((Serializer.InstructionMix)serObj).Speed);
            Repetitions = ((Serializer.InstructionMix)serObj).Repetitions;

            // With infrastructure data, the three locations are read only when the configured
            // device reports the IsHipAls capability; otherwise they are left as they were, and
            // the Source flags are not consulted.
            if (ContainsInfrastructureData)
            {
                SamplerDeviceCapabilityType deviceCapability = Root.Configuration.DeviceCapability;
                if (deviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    FromSerObject(this.VialPlus, ((Serializer.InstructionMix)serObj).VialPlus);
                    FromSerObject(this.TrayPlus, ((Serializer.InstructionMix)serObj).TrayPlus);
                    FromSerObject(this.SamplerPosition, ((Serializer.InstructionMix)serObj).SamplerPosition);
                }
            }
            else
            {
                // Without infrastructure data, each location is read together with its FullDefault
                // counterpart and its Source-derived flag; FullDefault must therefore be an
                // InstructionMix.
                FromSerObject(SamplerPosition, ((Serializer.InstructionMix)serObj).SamplerPosition, ((InstructionMix)FullDefault).SamplerPosition, this.SamplerPositionSpecified);
                FromSerObject(VialPlus, ((Serializer.InstructionMix)serObj).VialPlus, ((InstructionMix)FullDefault).VialPlus, this.VialPlusSpecified);
                FromSerObject(TrayPlus, ((Serializer.InstructionMix)serObj).TrayPlus, ((InstructionMix)FullDefault).TrayPlus, this.TrayPlusSpecified);
            }
        }

        /// <summary>
        /// Volume, speed, source and repetitions are always written; each location goes through
        /// ToSerObject with its flag, so what is written for it depends on whether Source selects
        /// it.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.InstructionMix)serObj).Source = MapMixSource(Source);
            ((Serializer.InstructionMix)serObj).Volume = (Serializer.VolumeType)((DriverBaseBO.BusinessObject)Volume).ToSerializer();
            ((Serializer.InstructionMix)serObj).Speed = (Serializer.SpeedType)((DriverBaseBO.BusinessObject)Speed).ToSerializer();
            ((Serializer.InstructionMix)serObj).Repetitions = Repetitions;

            ((Serializer.InstructionMix)serObj).SamplerPosition = ToSerObject<Serializer.SamplerPositionType>(SamplerPosition, this.SamplerPositionSpecified);
            ((Serializer.InstructionMix)serObj).VialPlus = ToSerObject<LCBaseBO.Serializer.VialLocationType>(VialPlus, this.VialPlusSpecified);
            ((Serializer.InstructionMix)serObj).TrayPlus = ToSerObject<LCBaseBO.Serializer.XYLocationType>(TrayPlus, this.TrayPlusSpecified);
        }

		/// <summary>
		/// Builds the display text in three passes: volume text, speed text, then a source-specific
		/// format string that receives both.
		/// </summary>
		protected override string GetParameter()
		{
		    string sPar = "";
		    
		    // mix volume
			string sVol = "";
			// The unit stays empty for Default and Max, so the format gets an empty unit argument
			// in those modes.
			string sVolUnit = "";
			// A VolumeMode outside the three cases leaves both value and unit empty.
			switch (Volume.VolumeMode)
			{
				case VolumeModeEnum.Vol_Default:
					sVol = Resources.SamplerPretreatmentResources.String_MixVolume_Default;
					break;
				case VolumeModeEnum.Vol_Max:
					sVol = Resources.SamplerPretreatmentResources.String_MixVolume_Maximum;
					break;
				// Only an explicit volume is printed as a number with its unit; e.g. VolumeValue 5
				// gives sVol "5" plus VolumeValue_Unit.
				case VolumeModeEnum.Vol_Specified:
					sVol = string.Format("{0}",Volume.VolumeValue);
					sVolUnit = Volume.VolumeValue_Unit;
					break;
			}

		    // mix speed
			string sSpeed = "";
			string sSpeedUnit = "";
			// Like the volume pass, with an extra Rinse mode that also leaves the unit empty.
			switch (Speed.SpeedMode)
			{
				case SpeedModeEnum.Speed_Default:
					sSpeed = Resources.SamplerPretreatmentResources.String_MixSpeed_Default;
					break;
				case SpeedModeEnum.Speed_Max:
					sSpeed = Resources.SamplerPretreatmentResources.String_MixSpeed_Maximum;
					break;
				case SpeedModeEnum.Speed_Rinse:
					sSpeed = Resources.SamplerPretreatmentResources.String_MixSpeed_Rinse;
					break;
                case SpeedModeEnum.Speed_Specified:
					sSpeed = string.Format("{0}",Speed.SpeedValue);
					sSpeedUnit = Speed.SpeedValue_Unit;
				    break;
			}


			// Arguments always start with volume, speed and repetitions, followed by any
			// source-specific values, with the two units last. The unit indexes therefore shift:
			// {3} and {4} for Air, Seat, ActPos and Washport, {4} and {5} for VialPlus and
			// Location, {7} and {8} for LocationPlus.
			switch(Source)
			{
				case MixSourceEnum.Source_Air:
					sPar = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionMix_Parameter_Air,
						sVol,sSpeed,Repetitions,sVolUnit,sSpeedUnit);
					break;
				case MixSourceEnum.Source_Seat:
					sPar = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionMix_Parameter_Seat,
						sVol,sSpeed,Repetitions,sVolUnit,sSpeedUnit);
					break;
				case MixSourceEnum.Source_ActPos:
					sPar = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionMix_Parameter_Sample,
						sVol,sSpeed,Repetitions,sVolUnit,sSpeedUnit);
					break;
				// The tray offset supplies four values (tray, unit, row, column) between
				// repetitions and the units.
				case MixSourceEnum.Source_ActPosPlusLocationOffset:
					sPar = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionMix_Parameter_LocationPlus,
						sVol,sSpeed,Repetitions,TrayPlus.Tray,TrayPlus.Unit,TrayPlus.Row,TrayPlus.Column,
						sVolUnit,sSpeedUnit);
					break;
				case MixSourceEnum.Source_ActPosPlusVial:
					sPar = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionMix_Parameter_VialPlus,
						sVol,sSpeed,Repetitions,VialPlus.VialNumber,
						sVolUnit,sSpeedUnit);
					break;
				// Uses the position's UILocationString rather than its separate fields.
				case MixSourceEnum.Source_Location:
					sPar = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionMix_Parameter_Location,
						sVol,sSpeed,Repetitions,SamplerPosition.UILocationString,
						sVolUnit,sSpeedUnit);
					break;
				// Washport uses the generic Mix resource rather than a washport-specific one.
				case MixSourceEnum.Source_Washport:
					sPar = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionMix_Parameter_Mix,
						sVol,sSpeed,Repetitions,
						sVolUnit,sSpeedUnit);
					break;
			}
			// An empty string results when Source matches none of the cases.
			return sPar;
		}
    }
}
