/*
 * Holds the Fld module's status as a business object that raises property-change notifications:
 * lamp, multi-wavelength, acquisition, calibration, balancing, scan and PMT gain values, plus a
 * list of per-signal status entries. Every property setter stores a new value and calls
 * OnPropertyChanged only when the value differs from the stored one. Data enters and leaves by
 * three paths: OnCopyFrom from another FldStatus, OnCopyFromSerializer from the
 * Serializer-namespace FldStatus, and OnCopyToSerializer back to it. Enum values cross between the
 * two namespaces through the private Map* overloads and through Helper. The signal list is
 * registered with the base class in both constructors.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;
using DriverLibrary = Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Sealed status type that implements IFldStatus on top of LCStatusBaseType; the base class
    /// calls the protected overrides at the end of the class to create and fill this object.
    /// </summary>
    public sealed class FldStatus : LCStatusBaseType, IFldStatus
    {
        [NonSerialized()]
        private FldLampStateEnum flashLampStateField;

        [NonSerialized()]
        private MultiWavelengthStateEnum multiWavelengthStateField;

        [NonSerialized()]
        private bool isPMTCalculationOnField;

        [NonSerialized()]
        private FldAcquisitionModeEnum acquisitionModeField;

        [NonSerialized()]
        private FldSpectraAcquisitionModeEnum spectraAcquisitionModeField;

        [NonSerialized()]
        private bool isLampEconomyModeOnField;

        [NonSerialized()]
        private bool isLampEnergyReferenceModeOnField;

        [NonSerialized()]
        private bool isPreparingModeOnField;

        [NonSerialized()]
        private bool balancingField;

        [NonSerialized()]
        private CalibrationStateEnum calibrationStateField;

        /// <summary>
        /// Initialized at its declaration, so the list already exists when a constructor passes it
        /// to RegisterNestedObjectList. C# runs instance field initializers before the base
        /// constructor, so it also exists while base(configuration) runs.
        /// </summary>
        [NonSerialized()]
        private DriverLibrary.BindingListWithReadOnlyInterface<FldSignalStatusType, IFldSignalStatus> signalsField = new DriverLibrary.BindingListWithReadOnlyInterface<FldSignalStatusType, IFldSignalStatus>();

        [NonSerialized()]
        private int pMTGainField;

        [NonSerialized()]
        private int calibrationStepField;

        /// <summary>
        /// Builds a status for the given configuration with an empty signal list.
        /// </summary>
        public FldStatus(FldConfig configuration)
            : base(configuration)
        {
            // Registers the same list instance that Signals exposes. Code that swapped
            // signalsField for a new list later would leave the registered instance stale.
            RegisterNestedObjectList(signalsField);
        }

        /// <summary>
        /// Same as the single-argument constructor, but also passes defaultData on to the base
        /// constructor; the signal list is still registered here.
        /// </summary>
        public FldStatus(FldConfig configuration, FldStatus defaultData)
            : base(configuration, defaultData)
        {
            RegisterNestedObjectList(signalsField);
        }

        /// <summary>
        /// Translates a serializer calibration state to the business enum by matching member names.
        /// For example, Serializer.CalibrationStateEnum.CalibrationLost becomes
        /// CalibrationStateEnum.CalibrationLost.
        /// </summary>
        private static CalibrationStateEnum MapCalibrationState(Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationOngoing:
                    return CalibrationStateEnum.CalibrationOngoing;
                case Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationIdle:
                    return CalibrationStateEnum.CalibrationIdle;
                case Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationLost:
                    return CalibrationStateEnum.CalibrationLost;
                // Reached by any value outside the three named members, such as an integer cast to
                // the enum. It throws ArgumentException, which ends the whole OnCopyFromSerializer
                // or OnCopyToSerializer call at that point.
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the overload above, used when writing to the serializer object. The two
        /// overloads are told apart only by parameter type, so both must gain a case whenever
        /// either enum gets a new member.
        /// </summary>
        private static Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum MapCalibrationState(CalibrationStateEnum src)
        {
            switch (src)
            {
                case CalibrationStateEnum.CalibrationOngoing:
                    return Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationOngoing;
                case CalibrationStateEnum.CalibrationIdle:
                    return Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationIdle;
                case CalibrationStateEnum.CalibrationLost:
                    return Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationLost;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Maps only Off and On between the two lamp enums; any other value throws
        /// ArgumentException.
        /// </summary>
        private static FldLampStateEnum MapLampState(Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum.Off:
                    return FldLampStateEnum.Off;
                case Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum.On:
                    return FldLampStateEnum.On;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Business-to-serializer direction of the lamp mapping, used by OnCopyToSerializer; the
        /// same two members are accepted.
        /// </summary>
        private static Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum MapLampState(FldLampStateEnum src)
        {
            switch (src)
            {
                case FldLampStateEnum.Off:
                    return Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum.Off;
                case FldLampStateEnum.On:
                    return Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum.On;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Translates all five multi-wavelength states by name. Note the capital L in
        /// MapMultiWaveLength, which differs from the property name MultiWavelengthState.
        /// </summary>
        private static MultiWavelengthStateEnum MapMultiWaveLengthState(Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.Init:
                    return MultiWavelengthStateEnum.Init;
                case Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.GratingsInPosition:
                    return MultiWavelengthStateEnum.GratingsInPosition;
                case Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.ExcitationMode:
                    return MultiWavelengthStateEnum.ExcitationMode;
                case Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.EmissionMode:
                    return MultiWavelengthStateEnum.EmissionMode;
                case Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.GratingsNotInStableMode:
                    return MultiWavelengthStateEnum.GratingsNotInStableMode;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Serializer-side counterpart of the multi-wavelength mapping; values other than the five
        /// listed throw ArgumentException.
        /// </summary>
        private static Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum MapMultiWaveLengthState(MultiWavelengthStateEnum src)
        {
            switch (src)
            {
                case MultiWavelengthStateEnum.Init:
                    return Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.Init;
                case MultiWavelengthStateEnum.GratingsInPosition:
                    return Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.GratingsInPosition;
                case MultiWavelengthStateEnum.ExcitationMode:
                    return Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.ExcitationMode;
                case MultiWavelengthStateEnum.EmissionMode:
                    return Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.EmissionMode;
                case MultiWavelengthStateEnum.GratingsNotInStableMode:
                    return Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.GratingsNotInStableMode;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Like every value property below, the setter compares first, so assigning the current
        /// value again raises no PropertyChanged event. Bulk copies therefore notify only for the
        /// properties that actually changed.
        /// </summary>
        public FldLampStateEnum FlashLampState
        {
            get
            {
                return this.flashLampStateField;
            }
            set
            {
                if (flashLampStateField != value)
                {
                    this.flashLampStateField = value;
                    OnPropertyChanged("FlashLampState");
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
                if (multiWavelengthStateField != value)
                {
                    this.multiWavelengthStateField = value;
                    OnPropertyChanged("MultiWavelengthState");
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
                if (isPMTCalculationOnField != value)
                {
                    this.isPMTCalculationOnField = value;
                    OnPropertyChanged("IsPMTCalculationOn");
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
                if (acquisitionModeField != value)
                {
                    this.acquisitionModeField = value;
                    OnPropertyChanged("AcquisitionMode");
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
                    OnPropertyChanged("SpectraAcquisitionMode");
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
                if (isLampEconomyModeOnField != value)
                {
                    this.isLampEconomyModeOnField = value;
                    OnPropertyChanged("IsLampEconomyModeOn");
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
                if (isLampEnergyReferenceModeOnField != value)
                {
                    this.isLampEnergyReferenceModeOnField = value;
                    OnPropertyChanged("IsLampEnergyReferenceModeOn");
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
                if (isPreparingModeOnField != value)
                {
                    this.isPreparingModeOnField = value;
                    OnPropertyChanged("IsPreparingModeOn");
                }
            }
        }

        /// <summary>
        /// Declared next to its property rather than with the other backing fields, and without the
        /// NonSerialized attribute the others carry.
        /// </summary>
        private bool isScanRunningField;

        public bool IsScanRunning
        {
            get
            {
                return this.isScanRunningField;
            }
            set
            {
                if (isScanRunningField != value)
                {
                    this.isScanRunningField = value;
                    OnPropertyChanged("IsScanRunning");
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
                if (balancingField != value)
                {
                    this.balancingField = value;
                    OnPropertyChanged("Balancing");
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
                if (calibrationStateField != value)
                {
                    this.calibrationStateField = value;
                    OnPropertyChanged("CalibrationState");
                }
            }
        }
        /// <summary>
        /// Returns the mutable inner BindingList, so callers that hold the concrete FldStatus can
        /// add or remove signals directly.
        /// </summary>
        public BindingList<FldSignalStatusType> Signals
        {
            get
            {
                return this.signalsField.InnerList;
            }
        }

        /// <summary>
        /// Explicit implementation: code that sees the object only as IFldStatus gets the read-only
        /// wrapper instead of the inner list.
        /// </summary>
        DriverLibrary.IReadOnlyBindingList<IFldSignalStatus> IFldStatus.Signals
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
                if (pMTGainField != value)
                {
                    this.pMTGainField = value;
                    OnPropertyChanged("PMTGain");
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
                if (calibrationStepField != value)
                {
                    this.calibrationStepField = value;
                    OnPropertyChanged("CalibrationStep");
                }
            }
        }

        /// <summary>
        /// PMTGain_Unit, PMTGain_FormatString and PMTGain_InputMask carry the same two attributes.
        /// They are copied by OnCopyFrom, but the serializer copy methods neither read nor write
        /// them.
        /// </summary>
        [DriverBaseBO.NoLimitCheck(true)]
        [DriverBaseBO.IncludeIntoReport(false)]
        public string PMTGain_Unit
        {
            get { return pMTGain_UnitField; }
            set
            {
                if (pMTGain_UnitField != value)
                {
                    pMTGain_UnitField = value;
                    OnPropertyChanged("PMTGain_Unit");
                }
            }
        }

        [DriverBaseBO.NoLimitCheck(true)]
        [DriverBaseBO.IncludeIntoReport(false)]
        public string PMTGain_FormatString
        {
            get { return pMTGain_FormatStringField; }
            set
            {
                if (pMTGain_FormatStringField != value)
                {
                    pMTGain_FormatStringField = value;
                    OnPropertyChanged("PMTGain_FormatString");
                }
            }
        }

        [NonSerialized()]
        private string pMTGain_UnitField;

        [NonSerialized()]
        private string pMTGain_FormatStringField;

        [NonSerialized()]
        private string pMTGain_InputMaskField;

        [DriverBaseBO.IncludeIntoReport(false), DriverBaseBO.NoLimitCheck(true)]
        public string PMTGain_InputMask
        {
            get { return pMTGain_InputMaskField; }
            set
            {
                if (pMTGain_InputMaskField != value)
                {
                    pMTGain_InputMaskField = value;
                    OnPropertyChanged("PMTGain_InputMask");
                }
            }
        }

        /// <summary>
        /// Supplies the Serializer-namespace FldStatus. Both serializer copy overrides cast their
        /// argument to this type, so returning anything else would make those casts throw
        /// InvalidCastException.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Fld.Serializer.FldStatus();
        }

        /// <summary>
        /// Factory that the ListHelper copy calls receive for building signal entries. Its type and
        /// index arguments are ignored, and every entry it creates is bound to Root.
        /// </summary>
        private FldSignalStatusType CreateSignal(Type type, int index)
        {
            // The cast goes through object, so it compiles whatever Root's declared type is. It
            // throws InvalidCastException at run time if Root is not an FldStatus.
            return new FldSignalStatusType((FldStatus)(object)Root);
        }

        /// <summary>
        /// Copies every property from another FldStatus, including the three PMTGain string
        /// properties that the serializer paths skip.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            // Base state is copied first, before the Fld-specific properties are assigned.
            base.OnCopyFrom(src);

            // A source that is not an FldStatus throws InvalidCastException here, after the base
            // copy has already been applied.
            FldStatus source = (FldStatus)src;

            this.AcquisitionMode = source.AcquisitionMode;
            this.SpectraAcquisitionMode = source.SpectraAcquisitionMode;
            this.Balancing = source.Balancing;
            this.CalibrationState = source.CalibrationState;
            this.CalibrationStep = source.CalibrationStep;
            this.FlashLampState = source.FlashLampState;
            this.IsLampEconomyModeOn = source.IsLampEconomyModeOn;
            this.IsLampEnergyReferenceModeOn = source.IsLampEnergyReferenceModeOn;
            this.IsPMTCalculationOn = source.IsPMTCalculationOn;
            this.IsPreparingModeOn = source.IsPreparingModeOn;
            this.MultiWavelengthState = source.MultiWavelengthState;
            this.PMTGain = source.PMTGain;
            // Copies the signal list into this object's own list, passing CreateSignal so that any
            // entries built on this side belong to this root.
            DriverBaseBO.ListHelper.CopyFrom(this.Signals, source.Signals, CreateSignal);
            this.PMTGain_FormatString = source.PMTGain_FormatString;
            this.PMTGain_InputMask = source.PMTGain_InputMask;
            this.PMTGain_Unit = source.PMTGain_Unit;
            this.IsScanRunning = source.IsScanRunning;
        }

        /// <summary>
        /// Fills this object from the serializer form. Each enum is first mapped across namespaces
        /// and then passed through FromSerEnum; bools and ints go through FromSerBool and
        /// FromSerInt.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base fields are loaded before the Fld-specific ones, mirroring the order in
            // OnCopyFrom.
            base.OnCopyFromSerializer(serObj);

            // A serializer object of another type throws InvalidCastException here.
            Agilent.LCDrivers.Fld.Serializer.FldStatus sourceObj =
            (Agilent.LCDrivers.Fld.Serializer.FldStatus)serObj;

            // Acquisition and spectra-acquisition modes use the mappers in Helper, while the
            // calibration, lamp and multi-wavelength states below use this class's private Map*
            // overloads.
            this.AcquisitionMode = BusinessObject.FromSerEnum<FldAcquisitionModeEnum>(Helper.MapAcquisitionEnum(sourceObj.AcquisitionMode));
            this.SpectraAcquisitionMode = BusinessObject.FromSerEnum<FldSpectraAcquisitionModeEnum>(Helper.MapSpectraAcquisitionModeEnum(sourceObj.SpectraAcquisitionMode));
            this.Balancing = BusinessObject.FromSerBool(sourceObj.Balancing);
            // If the incoming calibration state is not one of the three mapped members, the
            // exception stops the copy here. Properties assigned earlier keep their new values,
            // and those after keep their old ones.
            this.CalibrationState = BusinessObject.FromSerEnum<CalibrationStateEnum>(MapCalibrationState(sourceObj.CalibrationState));
            this.CalibrationStep = BusinessObject.FromSerInt(sourceObj.CalibrationStep);
            this.FlashLampState = BusinessObject.FromSerEnum<FldLampStateEnum>(MapLampState(sourceObj.FlashLampState));
            this.IsLampEconomyModeOn = BusinessObject.FromSerBool(sourceObj.IsLampEconomyModeOn);
            this.IsLampEnergyReferenceModeOn = BusinessObject.FromSerBool(sourceObj.IsLampEnergyReferenceModeOn);
            this.IsPMTCalculationOn = BusinessObject.FromSerBool(sourceObj.IsPMTCalculationOn);
            this.IsPreparingModeOn = BusinessObject.FromSerBool(sourceObj.IsPreparingModeOn);
            this.MultiWavelengthState = BusinessObject.FromSerEnum<MultiWavelengthStateEnum>(MapMultiWaveLengthState(sourceObj.MultiWavelengthState));
            this.PMTGain = BusinessObject.FromSerInt(sourceObj.PMTGain);
            this.IsScanRunning = BusinessObject.FromSerBool(sourceObj.IsScanRunning);
            // Signals are copied last, after all scalar properties.
            DriverBaseBO.ListHelper.CopyFromSerializer(this.Signals, sourceObj.Signals, CreateSignal);
        }

        /// <summary>
        /// Writes the current values into the serializer object, the reverse of
        /// OnCopyFromSerializer.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Base fields are written before the Fld-specific ones.
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.FldStatus ser = (Agilent.LCDrivers.Fld.Serializer.FldStatus)serObj;
            // Enum properties pass through the same mapping functions as on the reading side;
            // bools and ints are assigned directly without conversion.
            ser.AcquisitionMode = Helper.MapAcquisitionEnum(this.AcquisitionMode);
            ser.SpectraAcquisitionMode = Helper.MapSpectraAcquisitionModeEnum(this.SpectraAcquisitionMode);
            ser.Balancing = this.Balancing;
            ser.CalibrationState = MapCalibrationState(this.CalibrationState);
            ser.CalibrationStep = this.CalibrationStep;
            ser.FlashLampState = MapLampState(this.FlashLampState);
            ser.IsLampEconomyModeOn = this.IsLampEconomyModeOn;
            ser.IsLampEnergyReferenceModeOn = this.IsLampEnergyReferenceModeOn;
            ser.IsPMTCalculationOn = this.IsPMTCalculationOn;
            ser.IsPreparingModeOn = this.IsPreparingModeOn;
            ser.MultiWavelengthState = MapMultiWaveLengthState(this.MultiWavelengthState);
            ser.PMTGain = this.PMTGain;
            ser.IsScanRunning = this.IsScanRunning;
            // Replaces ser.Signals with the result of converting this object's signal list, rather
            // than filling an existing serializer list.
            ser.Signals = DriverBaseBO.ListHelper.CopyToSerializer<FldSignalStatusType, Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType>(this.Signals, true);
        }

    }
}
