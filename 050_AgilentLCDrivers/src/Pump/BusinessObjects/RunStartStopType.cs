/*
 * Holds the pressure and flow recorded at a run start or stop, plus display helpers for both.
 * Pressure is stored once. Pressure_DisplayValue, Pressure_Unit, Pressure_FormatString and
 * Pressure_InputMask are derived on each read through ConversionHelper from the PumpConfig reached
 * via Root.Configuration. The flow display strings are plain stored fields. Only Pressure and Flow
 * go to and from the serializer object, while OnCopyFrom copies every property between instances.
 * Any Pressure change also announces Pressure_DisplayValue, so bound views refresh the converted
 * value.
 */
using System;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This class serves as a Business Object for the RunStartStopType.
    /// </summary>
    public sealed class RunStartStopType : Agilent.DriverBase.DriverBaseBO.DiagPart, IRunStartStop
    {
        /// <summary>
        /// Pressure in the standard unit that ConversionHelper converts from; the configured unit
        /// is derived, not stored.
        /// </summary>
        private double pressureField;
        private double flowField;
        /// <summary>
        /// The flow display strings are neither written to nor read from the serializer; they
        /// change only through their setters or OnCopyFrom.
        /// </summary>
        private string flow_UnitField;
        private string flow_FormatStringField;
        private string flow_InputMaskField;

        /// <summary>
        /// root is the owning PumpDiag; its Configuration is cast to PumpConfig by the pressure
        /// display properties, so it must be one when they are read.
        /// </summary>
        public RunStartStopType(PumpDiag root)
            : base(root)
        {
        }

        public RunStartStopType(PumpDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
        }

        public double Pressure
        {
            get
            {
                return pressureField;
            }
            set
            {
                if (pressureField != value)
                {
                    pressureField = value;
                    OnPropertyChanged("Pressure");
                }
            }
        }

        public double Flow
        {
            get
            {
                return flowField;
            }
            set
            {
                if (flowField != value)
                {
                    flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public double Pressure_DisplayValue
        {
            get
            {
                // Converts the stored value on every read with nothing cached, so a change of the
                // configured unit shows on the next read.
                return Agilent.LCDrivers.Pump.BusinessObjects.ConversionHelper.PressureStandardToConfiguredUnit(Pressure, (PumpConfig)Root.Configuration);
            }
            set
            {
                // Writing a display value stores its standard-unit equivalent through Pressure,
                // which raises both the Pressure and the Pressure_DisplayValue notifications.
                Pressure = Agilent.LCDrivers.Pump.BusinessObjects.ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpConfig)Root.Configuration);
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Pressure_Unit
        {
            get
            {
                return Agilent.LCDrivers.Pump.BusinessObjects.ConversionHelper.GetConfiguredPressureUnit((PumpConfig)Root.Configuration);
            }
            // The setter is empty, so assigned values, as in OnCopyFrom, are discarded and the
            // getter keeps deriving the unit from the configuration.
            set
            {
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Pressure_FormatString
        {
            get
            {
                // Passes this object and the property name so the helper can build the format for
                // this instance's Pressure property.
                return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (PumpConfig)Root.Configuration);
            }
            set
            {
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            get
            {
                // Same pattern as the format string: derived on each read, and the empty setter
                // discards assignments.
                return Agilent.LCDrivers.Pump.BusinessObjects.ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (PumpConfig)Root.Configuration);
            }
            set
            {
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get
            {
                return flow_UnitField;
            }
            set
            {
                if (flow_UnitField != value)
                {
                    flow_UnitField = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get
            {
                return flow_FormatStringField;
            }
            set
            {
                if (flow_FormatStringField != value)
                {
                    flow_FormatStringField = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get
            {
                return flow_InputMaskField;
            }
            set
            {
                if (flow_InputMaskField != value)
                {
                    flow_InputMaskField = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        /// <summary>
        /// Chains notifications: a Pressure change re-enters this override for
        /// Pressure_DisplayValue, which matches no condition and so ends the chain.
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
            return new Agilent.LCDrivers.Pump.Serializer.RunStartStopType();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            RunStartStopType srcObj = (RunStartStopType)src;
            this.Pressure = srcObj.Pressure;
            // These three assignments reach empty setters and change nothing; the pressure strings
            // stay derived from the configuration.
            this.Pressure_Unit = srcObj.Pressure_Unit;
            this.Pressure_FormatString = srcObj.Pressure_FormatString;
            this.Pressure_InputMask = srcObj.Pressure_InputMask;
            this.Flow = srcObj.Flow;
            this.Flow_Unit = srcObj.Flow_Unit;
            this.Flow_FormatString = srcObj.Flow_FormatString;
            this.Flow_InputMask = srcObj.Flow_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.RunStartStopType ser = (Agilent.LCDrivers.Pump.Serializer.RunStartStopType)serObj;
            // The flow display strings are left untouched here and keep their current values.
            Pressure = FromSerDouble(ser.Pressure);
            Flow = FromSerDouble(ser.Flow);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.RunStartStopType ser = (Agilent.LCDrivers.Pump.Serializer.RunStartStopType)serObj;
            // The stored standard-unit pressure is written, not the display value, so serialized
            // data does not depend on the configured unit.
            ser.Pressure = Pressure;
            ser.Flow = Flow;
        }
    }
}
