using System.Linq;

using Agilent.DriverBase.DriverBaseBO;
using S = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects {
    /// <summary>
    /// Voltage command - BO
    /// </summary>
    public sealed class CECommand_ApplyVoltage : Agilent.DriverBase.DriverBaseBO.CommandBaseType, ICommandApplyVoltage {
        /// <summary>
        /// Defaults for a new step: 5 min at 25 kV, limited to 300 uA and 6 W. Copying or loading
        /// replaces all four.
        /// </summary>
        private double durationField = 5.0;
        private double voltageField = 25;
        private double currentField = 300;
        private double powerField = 6;
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="configuration">configuration object</param>
        public CECommand_ApplyVoltage(CEConfig configuration)
            : base(configuration) {}
        /// <summary>
        /// Voltage duration time (min)
        /// </summary>
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                // Exact double comparison, so only a real change raises PropertyChanged; setting
                // the same value again stays silent.
                if (durationField != value) {
                    this.durationField = value;
                    this.OnPropertyChanged("Duration");
                }
            }
        }
        /// <summary>
        /// Voltage (kV)
        /// </summary>
        public double Voltage {
            get {
                return this.voltageField;
            }
            set {
                if (voltageField != value) {
                    this.voltageField = value;
                    this.OnPropertyChanged("Voltage");
                }
            }
        }
        /// <summary>
        /// Current limit (uA)
        /// </summary>
        public double Current {
            get {
                return this.currentField;
            }
            set {
                if (currentField != value) {
                    this.currentField = value;
                    this.OnPropertyChanged("Current");
                }
            }
        }
        /// <summary>
        /// Power limit (W)
        /// </summary>
        public double Power {
            get {
                return this.powerField;
            }
            set {
                if (powerField != value) {
                    this.powerField = value;
                    this.OnPropertyChanged("Power");
                }
            }
        }
        #region unit and format property
        /// <summary>
        /// Display metadata only. These fields start null, are never sent to the serializer, and so
        /// do not survive a save and load.
        /// </summary>
        private string duration_UnitField;

        private string duration_FormatStringField;

        private string duration_InputMaskField;

        private string voltage_UnitField;

        private string voltage_FormatStringField;

        private string voltage_InputMaskField;

        private string current_UnitField;

        private string current_FormatStringField;

        private string current_InputMaskField;

        private string power_UnitField;

        private string power_FormatStringField;

        private string power_InputMaskField;

        /// <summary>
        /// unit for Duration
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_Unit {
            get {
                return this.duration_UnitField;
            }
            set {
                // Assigning the same string again raises no notification, so copying identical
                // metadata stays quiet.
                if ((this.duration_UnitField != value)) {
                    // call here special set method; don't set stadard property!
                    this.duration_UnitField = value;
                    this.OnPropertyChanged("Duration_Unit");
                }
            }
        }
        /// <summary>
        /// unit format for Duration
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_FormatString {
            get {
                return this.duration_FormatStringField;
            }
            set {
                if ((this.duration_FormatStringField != value)) {
                    // call here special set method; don't set stadard property!
                    this.duration_FormatStringField = value;
                    this.OnPropertyChanged("Duration_FormatString");
                }
            }
        }
        /// <summary>
        ///  input mask for Duration
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_InputMask {
            get {
                return this.duration_InputMaskField;
            }
            set {
                if ((this.duration_InputMaskField != value)) {
                    // call here special set method; don't set stadard property!
                    this.duration_InputMaskField = value;
                    this.OnPropertyChanged("Duration_InputMask");
                }
            }
        }
        /// <summary>
        /// unit for voltage
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Voltage_Unit {
            get {
                return this.voltage_UnitField;
            }
            set {
                if ((this.voltage_UnitField != value)) {
                    // call here special set method; don't set stadard property!
                    this.voltage_UnitField = value;
                    this.OnPropertyChanged("Voltage_Unit");
                }
            }
        }
        /// <summary>
        /// unit format for Voltage
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Voltage_FormatString {
            get {
                return this.voltage_FormatStringField;
            }
            set {
                if ((this.voltage_FormatStringField != value)) {
                    // call here special set method; don't set stadard property!
                    this.voltage_FormatStringField = value;
                    this.OnPropertyChanged("Voltage_FormatString");
                }
            }
        }
        /// <summary>
        ///  input mask for Voltage
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Voltage_InputMask {
            get {
                return this.voltage_InputMaskField;
            }
            set {
                if ((this.voltage_InputMaskField != value)) {
                    // call here special set method; don't set stadard property!
                    this.voltage_InputMaskField = value;
                    this.OnPropertyChanged("Voltage_InputMask");
                }
            }
        }
        /// <summary>
        /// unit for Current
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Current_Unit {
            get {
                return this.current_UnitField;
            }
            set {
                if ((this.current_UnitField != value)) {
                    // call here special set method; don't set stadard property!
                    this.current_UnitField = value;
                    this.OnPropertyChanged("Current_Unit");
                }
            }
        }
        /// <summary>
        /// unit format for Current
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Current_FormatString {
            get {
                return this.current_FormatStringField;
            }
            set {
                if ((this.current_FormatStringField != value)) {
                    // call here special set method; don't set stadard property!
                    this.current_FormatStringField = value;
                    this.OnPropertyChanged("Current_FormatString");
                }
            }
        }
        /// <summary>
        ///  input mask for Current
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Current_InputMask {
            get {
                return this.current_InputMaskField;
            }
            set {
                if ((this.current_InputMaskField != value)) {
                    // call here special set method; don't set stadard property!
                    this.current_InputMaskField = value;
                    this.OnPropertyChanged("Current_InputMask");
                }
            }
        }
        /// <summary>
        /// unit for Power
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Power_Unit {
            get {
                return this.power_UnitField;
            }
            set {
                if ((this.power_UnitField != value)) {
                    // call here special set method; don't set stadard property!
                    this.power_UnitField = value;
                    this.OnPropertyChanged("Power_Unit");
                }
            }
        }
        /// <summary>
        /// unit format for Power
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Power_FormatString {
            get {
                return this.power_FormatStringField;
            }
            set {
                if ((this.power_FormatStringField != value)) {
                    // call here special set method; don't set stadard property!
                    this.power_FormatStringField = value;
                    this.OnPropertyChanged("Power_FormatString");
                }
            }
        }
        /// <summary>
        ///  input mask for Power
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Power_InputMask {
            get {
                return this.power_InputMaskField;
            }
            set {
                if ((this.power_InputMaskField != value)) {
                    // call here special set method; don't set stadard property!
                    this.power_InputMaskField = value;
                    this.OnPropertyChanged("Power_InputMask");
                }
            }
        }
        #endregion
        /// <summary>
        /// create serializer object
        /// </summary>
        /// <returns>serializer</returns>
        protected override object CreateSerializerObject() {
            // Each command builds its own serializer type; the casts in the two serializer
            // overrides depend on getting this exact type back.
            return new S.CECommand_ApplyVoltage();
        }
        /// <summary>
        /// copy from BO - override if BO have extended properties
        /// </summary>
        /// <param name="src">BO source</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            // The base copy runs first so shared command state is in place before the voltage
            // fields are overwritten.
            base.OnCopyFrom(src);

            // The direct cast throws InvalidCastException if the source is a different command
            // type; callers must pass a CECommand_ApplyVoltage.
            CECommand_ApplyVoltage _src = (CECommand_ApplyVoltage)src;
            // Each value is copied through its property setter, so the target raises one
            // PropertyChanged for each field that actually differs from the source.
            this.Duration = _src.Duration;

            // Unit, format and input mask are copied here although serialization drops them, so an
            // in-memory copy keeps the source's display settings.
            this.Duration_Unit = _src.Duration_Unit;

            this.Duration_FormatString = _src.Duration_FormatString;

            this.Duration_InputMask = _src.Duration_InputMask;
            this.Voltage = _src.Voltage;

            this.Voltage_Unit = _src.Voltage_Unit;

            this.Voltage_FormatString = _src.Voltage_FormatString;

            this.Voltage_InputMask = _src.Voltage_InputMask;
            this.Current = _src.Current;

            this.Current_Unit = _src.Current_Unit;

            this.Current_FormatString = _src.Current_FormatString;

            this.Current_InputMask = _src.Current_InputMask;
            this.Power = _src.Power;

            this.Power_Unit = _src.Power_Unit;

            this.Power_FormatString = _src.Power_FormatString;

            this.Power_InputMask = _src.Power_InputMask;
        }
        ///// <summary>
        ///// copy from serializer; override and cast to serializer type; all inherited version must support this copy! Call base before !
        ///// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj) {
            // The base is called first, as the contract requires, before the voltage fields are
            // read.
            base.OnCopyFromSerializer(serObj);

            S.CECommand_ApplyVoltage _ser = (S.CECommand_ApplyVoltage)serObj;
            // Only the four numeric values are stored; unit, format and mask strings keep whatever
            // they held before the load.
            this.Duration = FromSerDouble(_ser.Duration);

            this.Voltage = FromSerDouble(_ser.Voltage);

            this.Current = FromSerDouble(_ser.Current);

            this.Power = FromSerDouble(_ser.Power);
        }
        ///// <summary>
        ///// copy to serializer; override and cast to serializer type; all inherited version have to call this copy! Call base before !
        ///// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj) {
            // The base writes the common fields first; this override adds only the four numeric
            // values.
            base.OnCopyToSerializer(serObj);

            S.CECommand_ApplyVoltage _ser = (S.CECommand_ApplyVoltage)serObj;
            // Values are written in their fixed units, min, kV, uA and W, with no display
            // conversion.
            _ser.Duration = this.Duration;

            _ser.Voltage = this.Voltage;

            _ser.Current = this.Current;

            _ser.Power = this.Power;
        }
    }
}
