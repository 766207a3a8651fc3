/*
 * Holds one snapshot of run timing data; FldDiag uses one instance for run start and one for run
 * stop. It stores five double measurements, each with three companion strings for unit, format
 * string and input mask. Every setter raises PropertyChanged only when the new value differs.
 * OnCopyFrom copies all twenty properties from another instance. The serializer methods exchange
 * only the five doubles, so the companion strings keep whatever values they already had whenever
 * data is read from or written to a serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    [Serializable]
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        /// <summary>
        /// Measured values, one per double property below; they stay 0.0 until set or copied.
        /// </summary>
        private double lampOnTimeField;
        private double lampBurnTimeField;
        private double pmtExposureTimeField;
        private double excitationMotorRotationTimeField;
        private double emissionMotorRotationTimeField;

        /// <summary>
        /// Companion strings, three per measurement; they start null and take no part in the
        /// serializer exchange.
        /// </summary>
        private string lampOnTime_UnitField;

        private string lampOnTime_FormatStringField;

        private string lampOnTime_InputMaskField;

        private string lampBurnTime_UnitField;

        private string lampBurnTime_FormatStringField;

        private string lampBurnTime_InputMaskField;

        private string pmtExposureTime_UnitField;

        private string pmtExposureTime_FormatStringField;

        private string pmtExposureTime_InputMaskField;

        private string excitationMotorRotationTime_UnitField;

        private string excitationMotorRotationTime_FormatStringField;

        private string excitationMotorRotationTime_InputMaskField;

        private string emissionMotorRotationTime_UnitField;

        private string emissionMotorRotationTime_FormatStringField;

        private string emissionMotorRotationTime_InputMaskField;

        /// <summary>
        /// Binds the part to its owning FldDiag as root; FldDiag's constructors use this overload
        /// for both the start and the stop part.
        /// </summary>
        public RunStartStopType(FldDiag root)
            : base((DiagBaseType)root)
        {
        }

        /// <summary>
        /// Overload that also hands a default RunStartStopType to the base along with the root.
        /// </summary>
        public RunStartStopType(FldDiag root, RunStartStopType defaultData)
            : base((DiagBaseType)root, (DiagPart)defaultData)
        {
        }

        /// <summary>
        /// The setter compares with !=, so assigning the same number twice raises one event.
        /// Assigning double.NaN raises it on every assignment, because NaN never equals itself.
        /// </summary>
        public double LampOnTime
        {
            get
            {
                return this.lampOnTimeField;
            }
            set
            {
                if (this.lampOnTimeField != value)
                {
                    this.lampOnTimeField = value;
                    OnPropertyChanged("LampOnTime");
                }
            }
        }

        /// <summary>
        /// Same change-only pattern as LampOnTime; nothing here range-checks the value, so negative
        /// numbers are stored as given.
        /// </summary>
        public double LampBurnTime
        {
            get
            {
                return this.lampBurnTimeField;
            }
            set
            {
                if (this.lampBurnTimeField != value)
                {
                    this.lampBurnTimeField = value;
                    OnPropertyChanged("LampBurnTime");
                }
            }
        }

        /// <summary>
        /// OnCopyToSerializer writes this value directly to the serializer object without any
        /// conversion.
        /// </summary>
        public double PMTExposureTime
        {
            get
            {
                return this.pmtExposureTimeField;
            }
            set
            {
                if (this.pmtExposureTimeField != value)
                {
                    this.pmtExposureTimeField = value;
                    OnPropertyChanged("PMTExposureTime");
                }
            }
        }

        /// <summary>
        /// The excitation and emission motor times have separate fields and events, so setting one
        /// never touches the other.
        /// </summary>
        public double ExcitationMotorRotationTime
        {
            get
            {
                return this.excitationMotorRotationTimeField;
            }
            set
            {
                if (this.excitationMotorRotationTimeField != value)
                {
                    this.excitationMotorRotationTimeField = value;
                    OnPropertyChanged("ExcitationMotorRotationTime");
                }
            }
        }

        public double EmissionMotorRotationTime
        {
            get
            {
                return this.emissionMotorRotationTimeField;
            }
            set
            {
                if (this.emissionMotorRotationTimeField != value)
                {
                    this.emissionMotorRotationTimeField = value;
                    OnPropertyChanged("EmissionMotorRotationTime");
                }
            }
        }

        /// <summary>
        /// Unlike the five measurements, each companion string carries NoLimitCheck(true) and
        /// IncludeIntoReport(false). String != compares contents, so an equal but distinct string
        /// instance raises no event, while a change between null and empty does.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LampOnTime_Unit
        {
            get
            {
                return this.lampOnTime_UnitField;
            }
            set
            {
                if (this.lampOnTime_UnitField != value)
                {
                    this.lampOnTime_UnitField = value;
                    OnPropertyChanged("LampOnTime_Unit");
                }
            }
        }

        /// <summary>
        /// The attributes appear in a different order on different properties, which does not
        /// change their meaning.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LampOnTime_FormatString
        {
            get
            {
                return this.lampOnTime_FormatStringField;
            }
            set
            {
                if (this.lampOnTime_FormatStringField != value)
                {
                    this.lampOnTime_FormatStringField = value;
                    OnPropertyChanged("LampOnTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Like every companion string, this one is copied by OnCopyFrom but never read from or
        /// written to the serializer object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LampOnTime_InputMask
        {
            get
            {
                return this.lampOnTime_InputMaskField;
            }
            set
            {
                if (this.lampOnTime_InputMaskField != value)
                {
                    this.lampOnTime_InputMaskField = value;
                    OnPropertyChanged("LampOnTime_InputMask");
                }
            }
        }

        /// <summary>
        /// Stored independently of LampOnTime_Unit, so the two units can differ.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LampBurnTime_Unit
        {
            get
            {
                return this.lampBurnTime_UnitField;
            }
            set
            {
                if (this.lampBurnTime_UnitField != value)
                {
                    this.lampBurnTime_UnitField = value;
                    OnPropertyChanged("LampBurnTime_Unit");
                }
            }
        }

        /// <summary>
        /// Nothing in this class applies the format string to the value; it is only stored and
        /// copied.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LampBurnTime_FormatString
        {
            get
            {
                return this.lampBurnTime_FormatStringField;
            }
            set
            {
                if (this.lampBurnTime_FormatStringField != value)
                {
                    this.lampBurnTime_FormatStringField = value;
                    OnPropertyChanged("LampBurnTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Copied in OnCopyFrom right after LampBurnTime_FormatString.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LampBurnTime_InputMask
        {
            get
            {
                return this.lampBurnTime_InputMaskField;
            }
            set
            {
                if (this.lampBurnTime_InputMaskField != value)
                {
                    this.lampBurnTime_InputMaskField = value;
                    OnPropertyChanged("LampBurnTime_InputMask");
                }
            }

        }

        /// <summary>
        /// The PMT exposure companions follow the same null-start, change-only pattern as the lamp
        /// strings.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PMTExposureTime_Unit
        {
            get
            {
                return this.pmtExposureTime_UnitField;
            }
            set
            {
                if (this.pmtExposureTime_UnitField != value)
                {
                    this.pmtExposureTime_UnitField = value;
                    OnPropertyChanged("PMTExposureTime_Unit");
                }
            }
        }

        /// <summary>
        /// Null is a valid stored value, and assigning null over null raises no event.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PMTExposureTime_FormatString
        {
            get
            {
                return this.pmtExposureTime_FormatStringField;
            }
            set
            {
                if (this.pmtExposureTime_FormatStringField != value)
                {
                    this.pmtExposureTime_FormatStringField = value;
                    OnPropertyChanged("PMTExposureTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Changing the mask does not alter the stored PMTExposureTime number.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PMTExposureTime_InputMask
        {
            get
            {
                return this.pmtExposureTime_InputMaskField;
            }
            set
            {
                if (this.pmtExposureTime_InputMaskField != value)
                {
                    this.pmtExposureTime_InputMaskField = value;
                    OnPropertyChanged("PMTExposureTime_InputMask");
                }
            }
        }

        /// <summary>
        /// The event name is passed as a literal, so when renaming keep the string in
        /// OnPropertyChanged identical to the property name.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ExcitationMotorRotationTime_Unit
        {
            get
            {
                return this.excitationMotorRotationTime_UnitField;
            }
            set
            {
                if (this.excitationMotorRotationTime_UnitField != value)
                {
                    this.excitationMotorRotationTime_UnitField = value;
                    OnPropertyChanged("ExcitationMotorRotationTime_Unit");
                }
            }
        }

        /// <summary>
        /// Copied after ExcitationMotorRotationTime_Unit in OnCopyFrom.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ExcitationMotorRotationTime_FormatString
        {
            get
            {
                return this.excitationMotorRotationTime_FormatStringField;
            }
            set
            {
                if (this.excitationMotorRotationTime_FormatStringField != value)
                {
                    this.excitationMotorRotationTime_FormatStringField = value;
                    OnPropertyChanged("ExcitationMotorRotationTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Same change-only setter as the other companion strings.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ExcitationMotorRotationTime_InputMask
        {
            get
            {
                return this.excitationMotorRotationTime_InputMaskField;
            }
            set
            {
                if (this.excitationMotorRotationTime_InputMaskField != value)
                {
                    this.excitationMotorRotationTime_InputMaskField = value;
                    OnPropertyChanged("ExcitationMotorRotationTime_InputMask");
                }
            }
        }

        /// <summary>
        /// OnCopyFrom copies this unit right after the EmissionMotorRotationTime value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EmissionMotorRotationTime_Unit
        {
            get
            {
                return this.emissionMotorRotationTime_UnitField;
            }
            set
            {
                if (this.emissionMotorRotationTime_UnitField != value)
                {
                    this.emissionMotorRotationTime_UnitField = value;
                    OnPropertyChanged("EmissionMotorRotationTime_Unit");
                }
            }
        }

        /// <summary>
        /// Like the other companions, it stays out of the serializer exchange.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EmissionMotorRotationTime_FormatString
        {
            get
            {
                return this.emissionMotorRotationTime_FormatStringField;
            }
            set
            {
                if (this.emissionMotorRotationTime_FormatStringField != value)
                {
                    this.emissionMotorRotationTime_FormatStringField = value;
                    OnPropertyChanged("EmissionMotorRotationTime_FormatString");
                }
            }
        }

        /// <summary>
        /// The last property that OnCopyFrom assigns.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EmissionMotorRotationTime_InputMask
        {
            get
            {
                return this.emissionMotorRotationTime_InputMaskField;
            }
            set
            {
                if (this.emissionMotorRotationTime_InputMaskField != value)
                {
                    this.emissionMotorRotationTime_InputMaskField = value;
                    OnPropertyChanged("EmissionMotorRotationTime_InputMask");
                }
            }
        }

        /// <summary>
        /// Creates an empty serializer-side RunStartStopType. The two serializer methods below cast
        /// their argument to this same type, so changing one means changing the others.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.Fld.Serializer.RunStartStopType();
        }

        /// <summary>
        /// The cast throws for any type other than RunStartStopType. Values go through the setters,
        /// so only differing values raise PropertyChanged; copying an identical snapshot raises
        /// none.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            RunStartStopType obj = (RunStartStopType)src;
            LampOnTime = obj.LampOnTime;
            LampOnTime_Unit = obj.LampOnTime_Unit;
            LampOnTime_FormatString = obj.LampOnTime_FormatString;
            LampOnTime_InputMask = obj.LampOnTime_InputMask;
            LampBurnTime = obj.LampBurnTime;
            LampBurnTime_Unit = obj.LampBurnTime_Unit;
            LampBurnTime_FormatString = obj.LampBurnTime_FormatString;
            LampBurnTime_InputMask = obj.LampBurnTime_InputMask;
            PMTExposureTime = obj.PMTExposureTime;
            PMTExposureTime_Unit = obj.PMTExposureTime_Unit;
            PMTExposureTime_FormatString = obj.PMTExposureTime_FormatString;
            PMTExposureTime_InputMask = obj.PMTExposureTime_InputMask;
            ExcitationMotorRotationTime = obj.ExcitationMotorRotationTime;
            ExcitationMotorRotationTime_Unit = obj.ExcitationMotorRotationTime_Unit;
            ExcitationMotorRotationTime_FormatString = obj.ExcitationMotorRotationTime_FormatString;
            ExcitationMotorRotationTime_InputMask = obj.ExcitationMotorRotationTime_InputMask;
            EmissionMotorRotationTime = obj.EmissionMotorRotationTime;
            EmissionMotorRotationTime_Unit = obj.EmissionMotorRotationTime_Unit;
            EmissionMotorRotationTime_FormatString = obj.EmissionMotorRotationTime_FormatString;
            EmissionMotorRotationTime_InputMask = obj.EmissionMotorRotationTime_InputMask;

        }

        /// <summary>
        /// Reads only the five measurements, each passed through FromSerDouble; the unit, format
        /// and mask strings are left as they were.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.Fld.Serializer.RunStartStopType obj = (LCDrivers.Fld.Serializer.RunStartStopType)serObj;
            LampOnTime = BusinessObject.FromSerDouble(obj.LampOnTime);
            LampBurnTime = BusinessObject.FromSerDouble(obj.LampBurnTime);
            PMTExposureTime = BusinessObject.FromSerDouble(obj.PMTExposureTime);
            ExcitationMotorRotationTime = BusinessObject.FromSerDouble(obj.ExcitationMotorRotationTime);
            EmissionMotorRotationTime = BusinessObject.FromSerDouble(obj.EmissionMotorRotationTime);
        }

        /// <summary>
        /// Writes the five measurements straight into the serializer object, with no step matching
        /// FromSerDouble and without the companion strings.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            LCDrivers.Fld.Serializer.RunStartStopType obj = (LCDrivers.Fld.Serializer.RunStartStopType)serObj;
            obj.LampOnTime = LampOnTime;
            obj.LampBurnTime = LampBurnTime;
            obj.PMTExposureTime = PMTExposureTime;
            obj.ExcitationMotorRotationTime = ExcitationMotorRotationTime;
            obj.EmissionMotorRotationTime = EmissionMotorRotationTime;
        }
    }
}
