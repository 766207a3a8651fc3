/*
 * Holds the FLD status as a business object that raises a change notification whenever a setter
 * receives a value different from the stored one. Copying works three ways: from another
 * FldStatus, from a serializer FldStatus, and back into one. Enum values cross between the
 * business and serializer enum types through the private Map methods, which go both ways, or
 * through Helper. The Signals list is registered as a nested object list in each constructor, and
 * ListHelper copies it in every copy path using CreateSignal as the element factory.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.LCBaseBO;
    using LcSerializer = Agilent.LCDrivers.Fld.Serializer;

    /// <summary>
    /// The status record type of the FLD.
    /// </summary>
    public sealed class FldStatus : LCStatusBaseType, IFldStatus
	{
		private FldLampStateEnum flashLampStateField;

		private MultiWavelengthStateEnum multiWavelengthStateField;

		private bool isPMTCalculationOnField;

		private FldAcquisitionModeEnum acquisitionModeField;

		private FldSpectraAcquisitionModeEnum spectraAcquisitionModeField;

		private bool isLampEconomyModeOnField;

		private bool isLampEnergyReferenceModeOnField;

		private bool isPreparingModeOnField;

		private bool balancingField;

		private CalibrationStateEnum calibrationStateField;

		private int pMTGainField;

		/// <summary>
		/// The field initializer creates the wrapper before any constructor body runs, so both
		/// constructors can register it. Signals hands out its InnerList for editing, while the
		/// explicit IFldStatus.Signals exposes the wrapper itself through the read-only interface.
		/// </summary>
		private BindingListWithReadOnlyInterface<FldSignalStatusType, IFldSignalStatus> signalsField =
			new BindingListWithReadOnlyInterface<FldSignalStatusType, IFldSignalStatus>();

		private int calibrationStepField;

		private string pMTGain_UnitField;

		private string pMTGain_FormatStringField;

		private string pMTGain_InputMaskField;

		private bool isScanRunningField;

		public FldStatus(FldConfig configuration)
            : base(configuration)
        {
            // Both constructors make this registration, so the signal list is treated as nested
            // data whichever overload builds the object.
            this.RegisterNestedObjectList(this.signalsField);
        }

        /// <summary>
        /// defaultData is passed on to the base constructor unchanged, and the signal list is
        /// registered here just as in the other constructor.
        /// </summary>
        public FldStatus(FldConfig configuration, FldStatus defaultData)
            : base(configuration, defaultData)
        {
            this.RegisterNestedObjectList(this.signalsField);
        }

		/// <summary>
		/// Maps the serializer calibration state to the business enum member by member. Only the
		/// three cases listed are handled, so any other value, such as an integer cast to the enum,
		/// falls through to the throw.
		/// </summary>
		private static CalibrationStateEnum MapCalibrationState(LcSerializer.CalibrationStateEnum src)
		{
			switch (src)
			{
				case LcSerializer.CalibrationStateEnum.CalibrationOngoing:
					return CalibrationStateEnum.CalibrationOngoing;
				case LcSerializer.CalibrationStateEnum.CalibrationIdle:
					return CalibrationStateEnum.CalibrationIdle;
				case LcSerializer.CalibrationStateEnum.CalibrationLost:
					return CalibrationStateEnum.CalibrationLost;
			}

			// Reached for any value no case matched; the message includes the value's name or
			// number.
			throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
		}

		/// <summary>
		/// Does the reverse of the mapping above for the same three states. A business value
		/// outside those three throws, and OnCopyToSerializer then stops partway through.
		/// </summary>
		private static LcSerializer.CalibrationStateEnum MapCalibrationState(CalibrationStateEnum src)
		{
			switch (src)
			{
				case CalibrationStateEnum.CalibrationOngoing:
					return LcSerializer.CalibrationStateEnum.CalibrationOngoing;
				case CalibrationStateEnum.CalibrationIdle:
					return LcSerializer.CalibrationStateEnum.CalibrationIdle;
				case CalibrationStateEnum.CalibrationLost:
					return LcSerializer.CalibrationStateEnum.CalibrationLost;
			}

			throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
		}

		/// <summary>
		/// Only Off and On map across; any other lamp state throws ArgumentException.
		/// </summary>
		private static FldLampStateEnum MapLampState(LcSerializer.FldLampStateEnum src)
		{
			switch (src)
			{
				case LcSerializer.FldLampStateEnum.Off:
					return FldLampStateEnum.Off;
				case LcSerializer.FldLampStateEnum.On:
					return FldLampStateEnum.On;
			}

			throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
		}

		private static LcSerializer.FldLampStateEnum MapLampState(FldLampStateEnum src)
		{
			switch (src)
			{
				case FldLampStateEnum.Off:
					return LcSerializer.FldLampStateEnum.Off;
				case FldLampStateEnum.On:
					return LcSerializer.FldLampStateEnum.On;
			}

			throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
		}

		/// <summary>
		/// Maps the five multi-wavelength states one to one. A value with no case here makes
		/// OnCopyFromSerializer throw.
		/// </summary>
		private static MultiWavelengthStateEnum MapMultiWaveLengthState(LcSerializer.MultiWavelengthStateEnum src)
		{
			switch (src)
			{
				case LcSerializer.MultiWavelengthStateEnum.Init:
					return MultiWavelengthStateEnum.Init;
				case LcSerializer.MultiWavelengthStateEnum.GratingsInPosition:
					return MultiWavelengthStateEnum.GratingsInPosition;
				case LcSerializer.MultiWavelengthStateEnum.ExcitationMode:
					return MultiWavelengthStateEnum.ExcitationMode;
				case LcSerializer.MultiWavelengthStateEnum.EmissionMode:
					return MultiWavelengthStateEnum.EmissionMode;
				case LcSerializer.MultiWavelengthStateEnum.GratingsNotInStableMode:
					return MultiWavelengthStateEnum.GratingsNotInStableMode;
			}

			throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
		}

		private static LcSerializer.MultiWavelengthStateEnum MapMultiWaveLengthState(MultiWavelengthStateEnum src)
		{
			switch (src)
			{
				case MultiWavelengthStateEnum.Init:
					return LcSerializer.MultiWavelengthStateEnum.Init;
				case MultiWavelengthStateEnum.GratingsInPosition:
					return LcSerializer.MultiWavelengthStateEnum.GratingsInPosition;
				case MultiWavelengthStateEnum.ExcitationMode:
					return LcSerializer.MultiWavelengthStateEnum.ExcitationMode;
				case MultiWavelengthStateEnum.EmissionMode:
					return LcSerializer.MultiWavelengthStateEnum.EmissionMode;
				case MultiWavelengthStateEnum.GratingsNotInStableMode:
					return LcSerializer.MultiWavelengthStateEnum.GratingsNotInStableMode;
			}

			throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
		}

		public FldLampStateEnum FlashLampState
		{
			get
			{
				return this.flashLampStateField;
			}

			set
			{
				// Every setter in this class uses the same guard, so assigning an equal value
				// raises no notification. The string passed to OnPropertyChanged must match the
				// property name exactly.
				if (this.flashLampStateField != value)
				{
					this.flashLampStateField = value;
					this.OnPropertyChanged("FlashLampState");
				}
			}
		}

		public MultiWavelengthStateEnum MultiWavelengthState
		{
			get
			{
				return this.multiWavelengthStateField;
			}

			set
			{
				if (this.multiWavelengthStateField != value)
				{
					this.multiWavelengthStateField = value;
					this.OnPropertyChanged("MultiWavelengthState");
				}
			}
		}
		public bool IsPMTCalculationOn
		{
			get
			{
				return this.isPMTCalculationOnField;
			}

			set
			{
				if (this.isPMTCalculationOnField != value)
				{
					this.isPMTCalculationOnField = value;
					this.OnPropertyChanged("IsPMTCalculationOn");
				}
			}
		}

		public FldAcquisitionModeEnum AcquisitionMode
		{
			get
			{
				return this.acquisitionModeField;
			}

			set
			{
				if (this.acquisitionModeField != value)
				{
					this.acquisitionModeField = value;
					this.OnPropertyChanged("AcquisitionMode");
				}
			}
		}

		public FldSpectraAcquisitionModeEnum SpectraAcquisitionMode
		{
			get
			{
				return this.spectraAcquisitionModeField;
			}

			set
			{
				if (this.spectraAcquisitionModeField != value)
				{
					this.spectraAcquisitionModeField = value;
					this.OnPropertyChanged("SpectraAcquisitionMode");
				}
			}
		}

		public bool IsLampEconomyModeOn
		{
			get
			{
				return this.isLampEconomyModeOnField;
			}

			set
			{
				if (this.isLampEconomyModeOnField != value)
				{
					this.isLampEconomyModeOnField = value;
					this.OnPropertyChanged("IsLampEconomyModeOn");
				}
			}
		}

		public bool IsLampEnergyReferenceModeOn
		{
			get
			{
				return this.isLampEnergyReferenceModeOnField;
			}

			set
			{
				if (this.isLampEnergyReferenceModeOnField != value)
				{
					this.isLampEnergyReferenceModeOnField = value;
					this.OnPropertyChanged("IsLampEnergyReferenceModeOn");
				}
			}
		}

		public bool IsPreparingModeOn
		{
			get
			{
				return this.isPreparingModeOnField;
			}

			set
			{
				if (this.isPreparingModeOnField != value)
				{
					this.isPreparingModeOnField = value;
					this.OnPropertyChanged("IsPreparingModeOn");
				}
			}
		}
		public bool IsScanRunning
		{
			get
			{
                return this.isScanRunningField;
			}

			set
			{
                if (this.isScanRunningField != value)
				{
                    this.isScanRunningField = value;
					this.OnPropertyChanged("IsScanRunning");
				}
			}
		}

        public bool Balancing
		{
			get
			{
				return this.balancingField;
			}

			set
			{
				if (this.balancingField != value)
				{
					this.balancingField = value;
					this.OnPropertyChanged("Balancing");
				}
			}
		}

		public CalibrationStateEnum CalibrationState
		{
			get
			{
				return this.calibrationStateField;
			}

			set
			{
				if (this.calibrationStateField != value)
				{
					this.calibrationStateField = value;
					this.OnPropertyChanged("CalibrationState");
				}
			}
		}

		/// <summary>
		/// Returns the wrapper's InnerList, so adding or removing items here changes the same list
		/// that the read-only IFldStatus view exposes.
		/// </summary>
		public BindingList<FldSignalStatusType> Signals
		{
			get
			{
				return this.signalsField.InnerList;
			}
		}

		IReadOnlyBindingList<IFldSignalStatus> IFldStatus.Signals
		{
			get
			{
				return this.signalsField;
			}
		}

		public int PMTGain
		{
			get
			{
				return this.pMTGainField;
			}

			set
			{
				if (this.pMTGainField != value)
				{
					this.pMTGainField = value;
					this.OnPropertyChanged("PMTGain");
				}
			}
		}

		public int CalibrationStep
		{
			get
			{
				return this.calibrationStepField;
			}

			set
			{
				if (this.calibrationStepField != value)
				{
					this.calibrationStepField = value;
					this.OnPropertyChanged("CalibrationStep");
				}
			}
		}

		/// <summary>
		/// The three PMTGain_ strings are copied only in OnCopyFrom. Neither serializer method
		/// reads or writes them, so they do not survive a round trip through
		/// LcSerializer.FldStatus.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PMTGain_Unit
		{
			get
			{
				return this.pMTGain_UnitField;
			}

			set
			{
				if (this.pMTGain_UnitField != value)
				{
					this.pMTGain_UnitField = value;
					this.OnPropertyChanged("PMTGain_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PMTGain_FormatString
		{
			get
			{
				return this.pMTGain_FormatStringField;
			}

			set
			{
				if (this.pMTGain_FormatStringField != value)
				{
					this.pMTGain_FormatStringField = value;
					this.OnPropertyChanged("PMTGain_FormatString");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string PMTGain_InputMask
		{
			get
			{
				return this.pMTGain_InputMaskField;
			}

			set
			{
				if (this.pMTGain_InputMaskField != value)
				{
					this.pMTGain_InputMaskField = value;
					this.OnPropertyChanged("PMTGain_InputMask");
				}
			}
		}

        /// <summary>
        /// OnCopyToSerializer and OnCopyFromSerializer cast their argument to this same type, so
        /// the object returned here has to stay an LcSerializer.FldStatus.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LcSerializer.FldStatus();
        }

		/// <summary>
		/// The type and index arguments are ignored. Each new signal is attached to this object's
		/// Root, and the cast throws if Root is not an FldStatus.
		/// </summary>
		private FldSignalStatusType CreateSignal(System.Type type, int index)
		{
			return new FldSignalStatusType((FldStatus)this.Root);
		}

		/// <summary>
		/// Runs the base copy first, then copies each FLD property through its setter, so only
		/// values that actually differ raise notifications. Passing a source that is not an
		/// FldStatus throws InvalidCastException at the cast.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var x = (FldStatus)src;
			this.AcquisitionMode = x.AcquisitionMode;
			this.SpectraAcquisitionMode = x.SpectraAcquisitionMode;
			this.Balancing = x.Balancing;
			this.CalibrationState = x.CalibrationState;
			this.CalibrationStep = x.CalibrationStep;
			this.FlashLampState = x.FlashLampState;
			this.IsLampEconomyModeOn = x.IsLampEconomyModeOn;
			this.IsLampEnergyReferenceModeOn = x.IsLampEnergyReferenceModeOn;
			this.IsPMTCalculationOn = x.IsPMTCalculationOn;
			this.IsPreparingModeOn = x.IsPreparingModeOn;
			this.MultiWavelengthState = x.MultiWavelengthState;
			this.PMTGain = x.PMTGain;
			// Copies the signal list through ListHelper, which gets CreateSignal to build any new
			// elements it needs.
			ListHelper.CopyFrom(this.Signals, x.Signals, this.CreateSignal);
			this.PMTGain_FormatString = x.PMTGain_FormatString;
			this.PMTGain_InputMask = x.PMTGain_InputMask;
			this.PMTGain_Unit = x.PMTGain_Unit;
			this.IsScanRunning = x.IsScanRunning;
		}

		/// <summary>
		/// Each enum goes through a Map or Helper method to get the business value, then through
		/// FromSerEnum; bool and int values go through FromSerBool and FromSerInt. For example, a
		/// serializer CalibrationState of CalibrationLost becomes the business CalibrationLost, and
		/// a notification is raised only if the old state was different.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

            var x = (LcSerializer.FldStatus)serObj;
			this.AcquisitionMode = FromSerEnum<FldAcquisitionModeEnum>(Helper.MapAcquisitionEnum(x.AcquisitionMode));
            this.SpectraAcquisitionMode = FromSerEnum<FldSpectraAcquisitionModeEnum>(Helper.MapSpectraAcquisitionModeEnum(x.SpectraAcquisitionMode));
			this.Balancing = FromSerBool(x.Balancing);
			// If a Map method throws here, the properties assigned on the lines above stay changed
			// and everything below keeps its old value, signals included.
			this.CalibrationState = FromSerEnum<CalibrationStateEnum>(MapCalibrationState(x.CalibrationState));
			this.CalibrationStep = FromSerInt(x.CalibrationStep);
			this.FlashLampState = FromSerEnum<FldLampStateEnum>(MapLampState(x.FlashLampState));
			this.IsLampEconomyModeOn = FromSerBool(x.IsLampEconomyModeOn);
			this.IsLampEnergyReferenceModeOn = FromSerBool(x.IsLampEnergyReferenceModeOn);
			this.IsPMTCalculationOn = FromSerBool(x.IsPMTCalculationOn);
			this.IsPreparingModeOn = FromSerBool(x.IsPreparingModeOn);
			this.MultiWavelengthState = FromSerEnum<MultiWavelengthStateEnum>(MapMultiWaveLengthState(x.MultiWavelengthState));
			this.PMTGain = FromSerInt(x.PMTGain);
			this.IsScanRunning = FromSerBool(x.IsScanRunning);
            // The signal list is copied last, after all scalar properties have been set.
            ListHelper.CopyFromSerializer(this.Signals, x.Signals, this.CreateSignal);
		}

		/// <summary>
		/// Writes the business values into the serializer object, converting each enum back through
		/// the matching Map or Helper overload. Bool and int values are assigned directly.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

            var x = (LcSerializer.FldStatus)serObj;
            x.AcquisitionMode = Helper.MapAcquisitionEnum(this.AcquisitionMode);
			x.SpectraAcquisitionMode = Helper.MapSpectraAcquisitionModeEnum(this.SpectraAcquisitionMode);
			x.Balancing = this.Balancing;
			x.CalibrationState = MapCalibrationState(this.CalibrationState);
			x.CalibrationStep = this.CalibrationStep;
			x.FlashLampState = MapLampState(this.FlashLampState);
			x.IsLampEconomyModeOn = this.IsLampEconomyModeOn;
			x.IsLampEnergyReferenceModeOn = this.IsLampEnergyReferenceModeOn;
			x.IsPMTCalculationOn = this.IsPMTCalculationOn;
			x.IsPreparingModeOn = this.IsPreparingModeOn;
			x.MultiWavelengthState = MapMultiWaveLengthState(this.MultiWavelengthState);
			x.PMTGain = this.PMTGain;
			x.IsScanRunning = this.IsScanRunning;
            // Signals is replaced with a new array built from the business list, not merged into
            // whatever array the serializer object held before.
            x.Signals = ListHelper.CopyToSerializer<FldSignalStatusType, LcSerializer.FldSignalStatusType>(this.Signals, true);
		}
	}
}
