using System.Linq;

using Agilent.DriverBase.DriverBaseBO;
using S = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects {
    /// <summary>
    /// apply pressure command BO
    /// </summary>
    public sealed class CECommand_ApplyPressure : Agilent.DriverBase.DriverBaseBO.CommandBaseType, ICommandApplyPressure {
        /// <summary>
        /// The default duration is 5 min. Pressure starts at 0 in the standard unit until it is set
        /// or loaded.
        /// </summary>
        private double durationField = 5.0;
        private double pressureField;
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="configuration">configuration object</param>
        public CECommand_ApplyPressure(CEConfig configuration)
            : base(configuration) { }
        /// <summary>
        /// Pressure apply time / min
        /// </summary>
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                if (durationField != value) {
                    this.durationField = value;
                    this.OnPropertyChanged("Duration");
                }
            }
        }
        /// <summary>
        /// Pressure bar
        /// </summary>
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                if (pressureField != value) {
                    this.pressureField = value;
                    this.OnPropertyChanged("Pressure");
                }
            }
        }
        /// <summary>
        /// unit converted property for UI only
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double Pressure_DisplayValue {
            // Converts the stored Pressure into the unit chosen in the configuration, for example
            // bar to the user's pressure unit, for display only. The stored value stays in the
            // standard unit.
            get {
                return ConversionHelper.PressureStandardToConfiguredUnit(
                    this,
                    "Pressure",     // [in] stored value
                    this.Pressure,
                    (CEConfig)this.Configuration
                    );
            }
            // A value typed in the configured unit is converted back before it is stored.
            // Pressure's setter then raises the display-value change through the OnPropertyChanged
            // override.
            set {
                // store converted value internally
                this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(
                    this,
                    "Pressure",     // [in]
                    value,
                    (CEConfig)this.Configuration
                    );
            }
        }
        #region unit and format property

        private string duration_UnitField;

        private string duration_FormatStringField;

        private string duration_InputMaskField;

        /// <summary>
        /// unit for Duration
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_Unit {
            get {
                return this.duration_UnitField;
            }
            set {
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
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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
        /// unit for Pressure
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_Unit {
            get {
                // The unit, format and mask are always derived from the root configuration and
                // never stored. The empty setters let copying and binding assign to them without
                // effect.
                return ConversionHelper.GetConfiguredPressureUnit(this, "Pressure", (CEConfig)this.Root.Configuration);
            }
            set { }
        }
        /// <summary>
        /// unit format for Pressure
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_FormatString {
            get {
                return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (CEConfig)this.Root.Configuration);
            }
            set { }
        }
        /// <summary>
        ///  input mask for Pressure
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask {
            get {
                return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (CEConfig)this.Root.Configuration);
            }
            set { }
        }
         #endregion
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            // Pressure_DisplayValue has no field of its own, so it must be announced whenever
            // Pressure changes or bound UI shows a stale value.
            if (propertyName == "Pressure") {
                // start update of display pressure
                this.OnPropertyChanged("Pressure_DisplayValue");
            }
        }

        /// <summary>
        /// create serializer object
        /// </summary>
        /// <returns>serializer</returns>
        protected override object CreateSerializerObject() {
            return new S.CECommand_ApplyPressure();
        }
        /// <summary>
        /// copy from BO - override if BO have extended properties
        /// </summary>
        /// <param name="src">BO source</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);

            CECommand_ApplyPressure _src = (CECommand_ApplyPressure)src;
            this.Duration = _src.Duration;

            this.Duration_Unit = _src.Duration_Unit;

            this.Duration_FormatString = _src.Duration_FormatString;

            this.Duration_InputMask = _src.Duration_InputMask;
            // Copies the stored standard-unit value. Copying the display value would convert it
            // twice if the two configurations differ.
            this.Pressure = _src.Pressure;

            // These assignments do nothing because the setters are empty; the target's values
            // still come from its own configuration.
            this.Pressure_Unit = _src.Pressure_Unit;

            this.Pressure_FormatString = _src.Pressure_FormatString;

            this.Pressure_InputMask = _src.Pressure_InputMask;
        }
        ///// <summary>
        ///// copy from serializer; override and cast to serializer type; all inherited version must support this copy! Call base before !
        ///// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);

            S.CECommand_ApplyPressure _ser = (S.CECommand_ApplyPressure)serObj;
            this.Duration = FromSerDouble(_ser.Duration);

            // The value loaded here is in the standard unit. Assigning it raises the notifications
            // for both Pressure and the display value.
            this.Pressure = FromSerDouble(_ser.Pressure);
        }
        ///// <summary>
        ///// copy to serializer; override and cast to serializer type; all inherited version have to call this copy! Call base before !
        ///// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);

            S.CECommand_ApplyPressure _ser = (S.CECommand_ApplyPressure)serObj;
            _ser.Duration = this.Duration;

            // Always the standard-unit value, so the stored form does not depend on the configured
            // display unit.
            _ser.Pressure = this.Pressure;
        }
    }
}
