using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	#region InstructionNeedle
	/// <summary>
	/// Needle instruction for the sampler. Used in SamplerPretreatment.
	/// </summary>
	public sealed class InstructionNeedle : PretreatmentInstrBaseType, IPTNeedle
	{
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

		#region Members
		// property backing fields
		private NeedleFuncEnum m_needleFunc;
		private NeedleDestinationEnum m_source;
		private readonly SamplerPositionType m_samplerPosition;
		private readonly VialLocationType m_vialPlus;
		private readonly XYLocationType m_trayPlus;
		private readonly OffsetType m_offset;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="root"></param>
		/// <param name="type"></param>
		public InstructionNeedle(SamplerPretreatment root, DataType type)
			: base(root, type)
		{
			// The nested objects are created once and kept readonly. Copy operations fill them in
			// place instead of replacing them, so the registered references stay valid.
			m_samplerPosition = new SamplerPositionType(root, type);
			m_vialPlus = new VialLocationType();
			m_trayPlus = new XYLocationType();
			m_offset = new OffsetType(root, type);
			// Registration ties the nested objects to this instruction; only these four are
			// registered, not the enum fields.
			RegisterNestedObject(m_samplerPosition);
			RegisterNestedObject(m_vialPlus);
			RegisterNestedObject(m_trayPlus);
			RegisterNestedObject(m_offset);
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public InstructionNeedle(SamplerPretreatment root, InstructionNeedle lower, InstructionNeedle upper, InstructionNeedle fullDefault, InstructionNeedle defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
			// The range constructor builds SamplerPosition and Offset from the matching parts of
			// lower, upper, fullDefault and defaultData, so none of those arguments may be null.
			m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition, fullDefault.SamplerPosition, defaultData.SamplerPosition);
			// VialPlus and TrayPlus get no limits or defaults from the range objects, unlike
			// SamplerPosition and Offset.
			m_vialPlus = new VialLocationType();
			m_trayPlus = new XYLocationType();
			m_offset = new OffsetType(root, lower.Offset, upper.Offset, fullDefault.Offset, defaultData.Offset);
			
			RegisterNestedObject(m_samplerPosition);
			RegisterNestedObject(m_vialPlus);
			RegisterNestedObject(m_trayPlus);
			RegisterNestedObject(m_offset);
		}
		#endregion
    	
        #region Map Serializer <--> BO
        /// <summary>
        /// Maps the serializer needle function enum to the BO needle function enum
        /// </summary>
        /// <param name="src">Needle function enum we got from the serializer</param>
        /// <returns>The BO needle function enum</returns>
        private static NeedleFuncEnum MapNeedleFunc(Serializer.NeedleFuncEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.Needle_Seat: return NeedleFuncEnum.Needle_Seat;
                // Needle_Down has no BO counterpart and is read as Needle_Seat. Writing back
                // always produces Needle_Seat, so Needle_Down does not survive a load/save round
                // trip.
                case Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.Needle_Down: return NeedleFuncEnum.Needle_Seat;
                case Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.Needle_Vial: return NeedleFuncEnum.Needle_Vial;
                // Any other serializer value, including ones added later, silently becomes
                // Needle_Up instead of failing.
                default: return NeedleFuncEnum.Needle_Up;
            }
        }

        /// <summary>
        /// Maps the BO needle function enum to the serializer needle function enum
        /// </summary>
        /// <param name="src">Needle function enum we got from the BO</param>
        /// <returns>The serializer needle function enum</returns>
        private static Serializer.NeedleFuncEnum MapNeedleFunc(NeedleFuncEnum src)
        {
            switch (src)
            {
                case NeedleFuncEnum.Needle_Seat: return Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.Needle_Seat;
                case NeedleFuncEnum.Needle_Vial: return Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.Needle_Vial;
                // Every BO value other than Seat and Vial is written as Needle_Up, so a new BO
                // enum member would be saved as Needle_Up without any error.
                default: return Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.Needle_Up;
            }
        }

        /// <summary>
        /// Maps the serializer needle destination enum to the BO needle destination enum
        /// </summary>
        /// <param name="src">Needle destination enum we got from the serializer</param>
        /// <returns>The BO needle destination enum</returns>
        private static NeedleDestinationEnum MapNeedleDest(Serializer.SourceEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPos: return NeedleDestinationEnum.Dest_ActPos;
                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPosPlusVial: return NeedleDestinationEnum.Dest_ActPosPlusVial;
                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Location: return NeedleDestinationEnum.Dest_Location;
                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPosPlusLocationOffset: return NeedleDestinationEnum.Dest_ActPosPlusLocationOffset;
                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Seat: return NeedleDestinationEnum.Dest_Seat;
                case Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Upmost: return NeedleDestinationEnum.Dest_Upmost;
                // Unlike the needle-function mapping, destination mapping throws on an unknown
                // value. A saved Source the BO does not know makes the whole load fail.
                default: throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Maps the BO needle destination enum to the serializer needle destination enum
        /// </summary>
        /// <param name="src">Needle destination enum we got from the BO</param>
        /// <returns>The serializer needle destination enum</returns>
        private static Serializer.SourceEnum MapNeedleDest(NeedleDestinationEnum src)
        {
            switch (src)
            {
                case NeedleDestinationEnum.Dest_ActPos: return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPos;
                case NeedleDestinationEnum.Dest_ActPosPlusVial: return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPosPlusVial;
                case NeedleDestinationEnum.Dest_Location: return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Location;
                case NeedleDestinationEnum.Dest_ActPosPlusLocationOffset: return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_ActPosPlusLocationOffset;
                case NeedleDestinationEnum.Dest_Seat: return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Seat;
                case NeedleDestinationEnum.Dest_Upmost: return Agilent.LCDrivers.Sampler.Serializer.SourceEnum.Source_Upmost;
                // Throws for any NeedleDestinationEnum member not listed here, so new members must
                // be added to both mappings.
                default: throw new ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
            }
        }
        #endregion
 
        #region Needle
		/// <summary>
		/// Which function the needle should perform
		/// </summary>
		public NeedleFuncEnum NeedleFunc
		{
			get { return this.m_needleFunc; }
			set
			{
				if (this.m_needleFunc != value)
				{
					this.m_needleFunc = value;
					OnPropertyChanged("NeedleFunc");
				}
			}
		}


		/// <summary>
		/// location where the needle has to go for the vial need to be performed
		/// </summary>
		public NeedleDestinationEnum Source
		{
			get { return this.m_source; }
			set
			{
				if (this.m_source != value)
				{
					this.m_source = value;
					OnPropertyChanged("Source");
				}
			}
		}


		/// <summary>
		///  Specifies if the needle destination is valid
		/// </summary>
		public bool SourceSpecified
		{
			// Source is meaningful only when the needle goes to a vial. For Up and Seat it is
			// ignored when saving and when loading.
			get { return NeedleFunc == NeedleFuncEnum.Needle_Vial; }
		}


        /// <summary>
        /// location where the needle has to go for the vial need to be performed
        /// </summary>
        public SamplerPositionType SamplerPosition
        {
            get { return this.m_samplerPosition; }
        }

        ISamplerPosition IPTNeedle.SamplerPosition
        {
            get { return SamplerPosition; }
        }


		/// <summary>
		///  Specifies if the sampler position is valid
		/// </summary>
		public bool SamplerPositionSpecified
		{
			// Exactly one of SamplerPosition, VialPlus and TrayPlus is specified for a given
			// Source; for Dest_ActPos, Dest_Seat and Dest_Upmost none of them is.
			get { return NeedleFunc == NeedleFuncEnum.Needle_Vial && Source == NeedleDestinationEnum.Dest_Location; }
		}


		/// <summary>
		/// vial number where for needle seat
		/// </summary>
		public VialLocationType VialPlus
		{
			get { return m_vialPlus; }
		}

		IVialLocation IPTNeedle.VialPlus
		{
			get { return VialPlus; }
		}


		/// <summary>
		///  Specifies if the vial plus is valid
		/// </summary>
		public bool VialPlusSpecified
		{
			get { return NeedleFunc == NeedleFuncEnum.Needle_Vial && Source == NeedleDestinationEnum.Dest_ActPosPlusVial; }
		}


		/// <summary>
		/// location plus for needle seat
		/// </summary>
		public XYLocationType TrayPlus
		{
			get { return m_trayPlus; }
		}

		IXYLocation IPTNeedle.TrayPlus
		{
			get { return TrayPlus; }
		}


		/// <summary>
		///  Specifies if the tray plus is valid
		/// </summary>
		public bool TrayPlusSpecified
		{
			get { return NeedleFunc == NeedleFuncEnum.Needle_Vial && Source == NeedleDestinationEnum.Dest_ActPosPlusLocationOffset; }
		}


		/// <summary>
		/// Offset type
		/// </summary>
		public OffsetType Offset
		{
			get { return m_offset; }
		}

		IOffset IPTNeedle.Offset
		{
			get { return Offset; }
		}


		/// <summary>
		///  Specifies if the offset is valid
		/// </summary>
		public bool OffsetSpecified
		{
			// The offset flag follows NeedleFunc alone, so for Needle_Up and Needle_Seat it is
			// always false.
			get { return NeedleFunc == NeedleFuncEnum.Needle_Vial; }
		}

        
        #endregion

		#region Overrides
		/// <summary>
		/// This override causes the relevant *Specified properties to update when the base property's value has been changed. This override also forwards the notification.
		/// </summary>
		/// <param name="propertyName">The name of the base property that has changed</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			// Forward first so listeners see the base property change before the derived flag
			// notifications.
			base.OnPropertyChanged(propertyName); // forward notification

			// Each *Specified flag is computed from NeedleFunc and Source, so a change to either
			// is re-raised as a change of the dependent flags. Any new *Specified property must be
			// added to the matching case here.
			switch (propertyName)
			{
				case "NeedleFunc":
					// Re-entrant calls with flag names fall through the switch, so they cannot
					// recurse further.
					OnPropertyChanged("SourceSpecified");
					OnPropertyChanged("SamplerPositionSpecified");
					OnPropertyChanged("VialPlusSpecified");
					OnPropertyChanged("TrayPlusSpecified");
					OnPropertyChanged("OffsetSpecified");
					break;
				// Source changes leave SourceSpecified and OffsetSpecified alone, since those
				// depend only on NeedleFunc.
				case "Source":
					OnPropertyChanged("SamplerPositionSpecified");
					OnPropertyChanged("VialPlusSpecified");
					OnPropertyChanged("TrayPlusSpecified");
					break;
			}
		}


		/// <summary>
		/// Creates a serializer object
		/// </summary>
		/// <returns>The serializer object</returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.InstructionNeedle();
		}


		/// <summary>
		/// In this override needle-specific properties are copied. The remaining properties are copied by the base class.
		/// </summary>
		/// <param name="src">The source object</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src); // copy base

			// NeedleFunc and Source are set before the nested values, so the dependent flag
			// notifications reflect the new function. src must be an InstructionNeedle or the cast
			// throws.
			NeedleFunc = ((InstructionNeedle)src).NeedleFunc;
			Source = ((InstructionNeedle)src).Source;
			SamplerPosition.CopyFrom(((InstructionNeedle)src).SamplerPosition);
			VialPlus.CopyFrom(((InstructionNeedle)src).VialPlus);
			TrayPlus.CopyFrom(((InstructionNeedle)src).TrayPlus);
			Offset.CopyFrom(((InstructionNeedle)src).Offset);
		}


		/// <summary>
         /// In this override the needle-specific members are copied from the serializer object.
         /// The remaining members of the base type are copied by the base class.
		/// </summary>
		/// <param name="serObj">The serializer object to copy from</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj); // Base Copy

            // NeedleFunc is mapped and assigned before the branch, because the Specified flags
            // used in the else branch depend on it.
            NeedleFunc = MapNeedleFunc(((Serializer.InstructionNeedle)serObj).NeedleFunc);
            
            if (ContainsInfrastructureData)
            {
                Source = FromSerEnum<NeedleDestinationEnum>(MapNeedleDest(((Serializer.InstructionNeedle)serObj).Source), true);
                FromSerObject(SamplerPosition, ((Serializer.InstructionNeedle)serObj).SamplerPosition);
                FromSerObject(VialPlus, ((Serializer.InstructionNeedle)serObj).VialPlus);
                FromSerObject(Offset, ((Serializer.InstructionNeedle)serObj).Offset);
                // TrayPlus is read from saved infrastructure data only when the device capability
                // reports IsHipAls; on other devices it keeps whatever value it already had. This
                // branch reads Root.Configuration, so Root and its device capability must be set
                // before copying.
                if(Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                    FromSerObject(TrayPlus, ((Serializer.InstructionNeedle)serObj).TrayPlus);
            }
            else
            {
                // Outside infrastructure data, each nested value is read with its *Specified flag
                // and the FullDefault counterpart. NeedleFunc is assigned first on purpose,
                // because SourceSpecified depends on it; reordering these lines would evaluate the
                // flags against the old function.
                Source = FromSerEnum(MapNeedleDest(((Serializer.InstructionNeedle)serObj).Source), true, ((InstructionNeedle)FullDefault).Source, SourceSpecified);
                // SamplerPositionSpecified depends on both NeedleFunc and Source, which is why
                // Source is assigned on the line above before this flag is read.
                FromSerObject(SamplerPosition, ((Serializer.InstructionNeedle)serObj).SamplerPosition, ((InstructionNeedle)FullDefault).SamplerPosition, SamplerPositionSpecified);
                FromSerObject(VialPlus, ((Serializer.InstructionNeedle)serObj).VialPlus, ((InstructionNeedle)FullDefault).VialPlus, VialPlusSpecified);
                FromSerObject(TrayPlus, ((Serializer.InstructionNeedle)serObj).TrayPlus, ((InstructionNeedle)FullDefault).TrayPlus, TrayPlusSpecified);
                FromSerObject(Offset, ((Serializer.InstructionNeedle)serObj).Offset, ((InstructionNeedle)FullDefault).Offset, OffsetSpecified);
            }
		}


		/// <summary>
		///  In this override the instruction parameters, defined in this class, are written to the serializer object. The base type does the same with the base type's properties.
		/// </summary>
		/// <param name="serObj">The serializer object to copy to</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj); // Base Copy

			((Serializer.InstructionNeedle)serObj).NeedleFunc = MapNeedleFunc(NeedleFunc);
			((Serializer.InstructionNeedle)serObj).Source = MapNeedleDest(Source);
            ((Serializer.InstructionNeedle)serObj).SamplerPosition = ToSerObject<Serializer.SamplerPositionType>(SamplerPosition, SamplerPositionSpecified);
			((Serializer.InstructionNeedle)serObj).VialPlus = ToSerObject<LCBaseBO.Serializer.VialLocationType>(VialPlus, VialPlusSpecified);
			((Serializer.InstructionNeedle)serObj).TrayPlus = ToSerObject<LCBaseBO.Serializer.XYLocationType>(TrayPlus, TrayPlusSpecified);
			((Serializer.InstructionNeedle)serObj).Offset = ToSerObject<Serializer.OffsetType>(Offset, OffsetSpecified);
		}


		/// <summary>
		/// This override returns the instruction's parameter list.
		/// </summary>
		/// <returns>Parameter string</returns>
		protected override string GetParameter()
		{
			string ret = "";
			switch (NeedleFunc)
			{
				case NeedleFuncEnum.Needle_Up:
					// OffsetSpecified is true only for Needle_Vial, so inside the Needle_Up case
					// this branch is never taken and the offset-default text is always used.
					if (OffsetSpecified)
                        ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_NeedleUp, Offset.OffsetValue, Offset.OffsetValue_Unit);
					else
						ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_NeedleUp_OffsetDefault);
					break;
				case NeedleFuncEnum.Needle_Vial:
					switch (Source)
					{
						case NeedleDestinationEnum.Dest_Location:
							// For vial destinations the text shows the offset only when OffsetMode
							// is Offset; any other mode shows the default-offset wording.
							if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
                                ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_Location, SamplerPosition.UILocationString, Offset.OffsetValue, Offset.OffsetValue_Unit);
							else
                                ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_Location_OffsetDefault, SamplerPosition.UILocationString);
							break;
                        case NeedleDestinationEnum.Dest_ActPosPlusVial:
                            if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
                                ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_VialPlus, VialPlus.VialNumber, Offset.OffsetValue, Offset.OffsetValue_Unit);
							else
                                ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_VialPlus_OffsetDefault, VialPlus.VialNumber);
							break;
						case NeedleDestinationEnum.Dest_ActPos:
							if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
                                ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_Sample, Offset.OffsetValue, Offset.OffsetValue_Unit);
							else
                                ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_Sample_OffsetDefault);
							break;
						case NeedleDestinationEnum.Dest_ActPosPlusLocationOffset:
							if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
                                ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_LocationPlus, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column, Offset.OffsetValue, Offset.OffsetValue_Unit);
							else
                                ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_LocationPlus_OffsetDefault, TrayPlus.Tray, TrayPlus.Unit, TrayPlus.Row, TrayPlus.Column);
							break;
						// Seat and Upmost destinations take no position or offset arguments.
						case NeedleDestinationEnum.Dest_Seat:
                            ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_Seat);
							break;
						case NeedleDestinationEnum.Dest_Upmost:
                            ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_Needle_Upmost);
							break;
					}
					break;
				case NeedleFuncEnum.Needle_Seat:
					// The same holds here: inside the Needle_Seat case OffsetSpecified is false,
					// so the default text is always returned.
					if (OffsetSpecified && Offset.OffsetMode == OffsetEnum.Offset_Defined)
                        ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_NeedleSeat, Offset.OffsetValue, Offset.OffsetValue_Unit);
					else
						ret = string.Format(SamplerPretreatmentResources.PT_InstructionNeedle_Parameter_NeedleSeat_OffsetDefault);
					break;
			}
			// If NeedleFunc or Source has a value not handled above, an empty string is returned.
			return ret;
		}
		#endregion
    }
	#endregion


	#region InstructionInject
	/// <summary>
	/// Inject instruction. Used in SamplerPretreatment.
	/// </summary>
	public sealed class InstructionInject : PretreatmentInstrBaseType, IPTInject
	{
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="root"></param>
		/// <param name="type"></param>
		public InstructionInject(SamplerPretreatment root, DataType type)
			: base(root, type)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public InstructionInject(SamplerPretreatment root, InstructionInject lower, InstructionInject upper, InstructionInject fullDefault, InstructionInject defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }


		/// <summary>
		/// Creates a serializer object
		/// </summary>
		/// <returns>The serializer object</returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.InstructionInject();
		}


		/// <summary>
		/// This override returns the instruction's parameter list.
		/// </summary>
		/// <returns>Parameter string</returns>
		protected override string GetParameter()
		{
			// Inject carries no parameters of its own, so its text is the fixed resource string.
			return SamplerPretreatmentResources.PT_InstructionInject_Parameter;
		}
		#endregion 
	}
	#endregion


	#region InstructionWait
	/// <summary>
	/// Wait instruction for the sampler. Used in SamplerPretreatment.
	/// </summary>
	public sealed class InstructionWait : PretreatmentInstrBaseType, IPTWait
	{
		#region Members
		// property backing fields
		private double m_waitTime;
		/// <summary>
		/// Unit, format string and input mask are excluded from limit checks and from reports by
		/// the attributes on their properties.
		/// </summary>
		private string m_waitTimeUnit;
		private string m_waitTimeFormatString;
		private string m_waitTimeInputMask;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="root"></param>
		/// <param name="type"></param>
		public InstructionWait(SamplerPretreatment root, DataType type)
			: base(root, type)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public InstructionWait(SamplerPretreatment root, InstructionWait lower, InstructionWait upper, InstructionWait fullDefault, InstructionWait defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}
		#endregion

		#region Wait time
		/// <summary>
		/// Wait time
		/// </summary>
		public double WaitTime
		{
			get { return this.m_waitTime; }
			set
			{
				// Exact double comparison, so any change of value, however small, raises WaitTime.
				if (this.m_waitTime != value)
				{
					this.m_waitTime = value;
					OnPropertyChanged("WaitTime");
				}
			}
		}


		/// <summary>
		/// The unit of WaitTime
		/// </summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string WaitTime_Unit
		{
			get { return this.m_waitTimeUnit; }
			set
			{
				if (this.m_waitTimeUnit != value)
				{
					this.m_waitTimeUnit = value;
					OnPropertyChanged("WaitTime_Unit");
				}
			}
		}


		/// <summary>
		/// Format string of WaitTime
		/// </summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string WaitTime_FormatString
		{
			get { return this.m_waitTimeFormatString; }
			set
			{
				if (this.m_waitTimeFormatString != value)
				{
					this.m_waitTimeFormatString = value;
					OnPropertyChanged("WaitTime_FormatString");
				}
			}
		}


		/// <summary>
		/// Input mask of WaitTime
		/// </summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string WaitTime_InputMask
		{
			get { return this.m_waitTimeInputMask; }
			set
			{
				if (this.m_waitTimeInputMask != value)
				{
					this.m_waitTimeInputMask = value;
					OnPropertyChanged("WaitTime_InputMask");
				}
			}
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Creates a serializer object
		/// </summary>
		/// <returns>The serializer object</returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.InstructionWait();
		}


		/// <summary>
		/// In this override internal members are copied.
		/// </summary>
		/// <param name="src">The source object</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src); // Base Copy

			// Only WaitTime is copied; the unit, format string and input mask are left as they are
			// on this instance.
			this.WaitTime = ((InstructionWait)src).WaitTime;
		}


		/// <summary>
		/// In this override the wait-specific members are copied from the serializer object. The remaining members are copied by the base class.
		/// </summary>
		/// <param name="serObj">The serializer object to copy from</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj); // Base Copy
			// Only WaitTime is read from the serializer object; the unit and format fields are not
			// part of the saved form here.
			this.WaitTime = ((Serializer.InstructionWait)serObj).WaitTime;
		}


		/// <summary>
		/// In this override the instruction parameters, defined in this class, are written to the serializer object. The base type does the same with the base type's properties.
		/// </summary>
		/// <param name="serObj">The serializer object to copy to</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj); // Base Copy

			((Serializer.InstructionWait)serObj).WaitTime = WaitTime;
		}


		/// <summary>
		/// This override returns the instruction's parameter list.
		/// </summary>
		/// <returns>Parameter string</returns>
		protected override string GetParameter()
		{
					// Example: with a format of "Wait {0} {1}", WaitTime 2.5 and unit "min", the
					// text is "Wait 2.5 min". A null unit formats as empty text.
					return string.Format(SamplerPretreatmentResources.PT_InstructionWait_Parameter, WaitTime, WaitTime_Unit);
		}
		#endregion
	}
	#endregion

}
