/*
 * Holds the pressure and flow values of a run start/stop diagnostic part and raises a
 * property-change notification only when a stored value actually changes. Pressure is kept in a
 * standard unit, while its display value, unit, format string and input mask are computed on every
 * read from the root's PumpValveClusterConfig, so they hold no state of their own. Flow and its
 * unit, format string and input mask are plain stored fields. OnCopyFrom copies all of these
 * between instances, but the serializer round-trip carries only Pressure and Flow.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        /// <summary>
        /// Stored in the standard unit; Pressure_DisplayValue converts to and from the configured
        /// unit on each access.
        /// </summary>
        private double pressureField;
        private double flowField;
        /// <summary>
        /// These three flow fields are not written by OnCopyToSerializer, so they are carried only
        /// by OnCopyFrom or by direct assignment.
        /// </summary>
        private string flow_UnitField;
        private string flow_FormatStringField;
        private string flow_InputMaskField;

        #region LifeCycle

        public RunStartStopType(PumpValveClusterDiag root)
            : base(root)
        {
        }

        public RunStartStopType(PumpValveClusterDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
        }

        #endregion

        #region IRunStartStop implementation

        public double Pressure
        {
            get { return this.pressureField; }
            set
            {
                // Reassigning an equal value raises nothing, but NaN compares unequal to itself,
                // so assigning NaN raises a notification every time.
                if (this.pressureField != value)
                {
                    this.pressureField = value;
                    this.OnPropertyChanged("Pressure");
                }
            }
        }

        public double Flow
        {
            get { return this.flowField; }
            set
            {
                if (this.flowField != value)
                {
                    this.flowField = value;
                    this.OnPropertyChanged("Flow");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Pressure_DisplayValue
        {
            get
            {
                // Throws InvalidCastException if the root's Configuration is not a
                // PumpValveClusterConfig; a unit change in the configuration raises no
                // notification here.
                return ConversionHelper.PressureStandardToConfiguredUnit(this.Pressure, (PumpValveClusterConfig)this.Root.Configuration);
            }
            set
            {
                // Routes through Pressure, so the converted value gets the same equality check and
                // both notifications.
                this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpValveClusterConfig)this.Root.Configuration);
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Pressure_Unit
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnit((PumpValveClusterConfig)this.Root.Configuration);
            }
            // Assignments are discarded; the value always follows the configuration, so the
            // assignment in OnCopyFrom has no effect.
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Pressure_FormatString
        {
            get
            {
                // Passes this object and the property name "Pressure" along with the
                // configuration, so the helper can build the format for this particular property.
                return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (PumpValveClusterConfig)this.Root.Configuration);
            }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (PumpValveClusterConfig)this.Root.Configuration);
            }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return this.flow_UnitField; }
            set
            {
                if (this.flow_UnitField != value)
                {
                    this.flow_UnitField = value;
                    this.OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get { return this.flow_FormatStringField; }
            set
            {
                if (this.flow_FormatStringField != value)
                {
                    this.flow_FormatStringField = value;
                    this.OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return this.flow_InputMaskField; }
            set
            {
                if (this.flow_InputMaskField != value)
                {
                    this.flow_InputMaskField = value;
                    this.OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        #endregion

        #region Base members implementation

        /// <summary>
        /// A Pressure change also announces Pressure_DisplayValue, which is derived from it; the
        /// nested call stops there because that name does not match "Pressure" again.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Pressure")
            {
                OnPropertyChanged("Pressure_DisplayValue");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.RunStartStopType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws if src is not a RunStartStopType; each copy goes through the setters, so only
            // values that differ raise notifications.
            RunStartStopType s = (RunStartStopType)src;
            this.Pressure = s.Pressure;
            this.Pressure_Unit = s.Pressure_Unit;
            this.Pressure_FormatString = s.Pressure_FormatString;
            this.Pressure_InputMask = s.Pressure_InputMask;
            this.Flow = s.Flow;
            this.Flow_Unit = s.Flow_Unit;
            this.Flow_FormatString = s.Flow_FormatString;
            this.Flow_InputMask = s.Flow_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.RunStartStopType ser = (Serializer.RunStartStopType)serObj;
            // Only Pressure and Flow are restored; FromSerDouble converts the serializer's field
            // into a double.
            this.Pressure = BusinessObject.FromSerDouble(ser.Pressure);
            this.Flow = BusinessObject.FromSerDouble(ser.Flow);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.RunStartStopType ser = (Serializer.RunStartStopType)serObj;
            // Pressure is written in the standard unit, not in the configured display unit.
            ser.Pressure = this.Pressure;
            ser.Flow = this.Flow;
        }

        #endregion
    }
}
