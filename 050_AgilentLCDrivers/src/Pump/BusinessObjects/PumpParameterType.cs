using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ISETBase.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object class representing method parameter of the Pump Module.
    /// </summary>
    public sealed class PumpParameterType : BusinessObject, IPumpParameterType
    {
        /// <summary>
        /// Gets and sets the Pressure property. The pressure in the purge line at the beginning of the run.
        /// </summary>
        public double Pressure
        {
            get
            {
                return m_pressure;
            }
            set
            {
                // The inequality guard keeps OnPropertyChanged from firing when the same value is
                // assigned again, so copying an unchanged object raises no notifications.
                if (m_pressure != (double)value)
                {
                    m_pressure = value;
                    // The event name must match the property name exactly, since bound views look
                    // the property up by this string.
                    OnPropertyChanged("Pressure");
                }
            }
        }

        private double m_pressure;

        /// <summary>
        /// Gets and sets the boolean value of the PressureSpecified property.
        /// </summary>
        public bool PressureSpecified
        {
            get
            {
                return m_pressureSpecified;
            }
            set
            {
                // Each Specified flag travels with its value into the serializer, where it marks
                // whether the value is present at all; a value of zero with the flag false is not
                // the same as an explicit zero.
                if (m_pressureSpecified != value)
                {
                    m_pressureSpecified = value;
                    OnPropertyChanged("PressureSpecified");
                }
            }
        }

        private bool m_pressureSpecified;

        /// <summary>
        /// Gets and sets the Compressibility1 property. The compressibility of the liquid at pressures below
        /// the threshold pressure of the Pump Module. This input is constant.
        /// </summary>
        public double Compressibility1
        {
            get
            {
                return m_compressibility1;
            }
            set
            {
                // Exact double comparison is used, so a value differing only in its last bit still
                // counts as a change and raises notification.
                if (m_compressibility1 != (double)value)
                {
                    m_compressibility1 = value;
                    OnPropertyChanged("Compressibility1");
                }
            }
        }

        private double m_compressibility1;

        /// <summary>
        /// Gets and sets the boolean value of the Compressibility1Specified property.
        /// </summary>
        public bool Compressibility1Specified
        {
            get
            {
                return m_compressibility1Specified;
            }
            set
            {
                if (m_compressibility1Specified != value)
                {
                    m_compressibility1Specified = value;
                    OnPropertyChanged("Compressibility1Specified");
                }
            }
        }

        private bool m_compressibility1Specified;

        /// <summary>
        /// Gets and sets the Compressibility2 property. The compressibility of the liquid at pressures above
        /// the threshold pressure of the Pump Module. This input is constant.
        /// </summary>
        public double Compressibility2
        {
            get
            {
                return m_compressibility2;
            }
            set
            {
                if (m_compressibility2 != (double)value)
                {
                    m_compressibility2 = value;
                    OnPropertyChanged("Compressibility2");
                }
            }
        }

        private double m_compressibility2;

        /// <summary>
        /// Gets and sets the boolean value of the Compressibility2Specified property.
        /// </summary>
        public bool Compressibility2Specified
        {
            get
            {
                return m_compressibility2Specified;
            }
            set
            {
                if (m_compressibility2Specified != value)
                {
                    m_compressibility2Specified = value;
                    OnPropertyChanged("Compressibility2Specified");
                }
            }
        }

        private bool m_compressibility2Specified;

        /// <summary>
        /// Gets and sets the TimetableCurveValue property. Selects a curve for non-linear gradient or flow programs.
        /// If set to 0 the program is linear. Higher numbers indicate increasing curvature.
        /// </summary>
        public int TimetableCurveValue
        {
            get
            {
                return m_timetableCurveValue;
            }
            set
            {
                // Zero means a linear program and larger values mean stronger curvature; no range
                // check is made here, so any int is stored as given.
                if (m_timetableCurveValue != value)
                {
                    m_timetableCurveValue = value;
                    OnPropertyChanged("TimetableCurveValue");
                }
            }
        }

        private int m_timetableCurveValue;

        /// <summary>
        /// Gets and sets the boolean value of the TimetableCurveValueSpecified property.
        /// </summary>
        public bool TimetableCurveValueSpecified
        {
            get
            {
                return m_timetableCurveValueSpecified;
            }
            set
            {
                if (m_timetableCurveValueSpecified != value)
                {
                    m_timetableCurveValueSpecified = value;
                    OnPropertyChanged("TimetableCurveValueSpecified");
                }
            }
        }

        private bool m_timetableCurveValueSpecified;

        /// <summary>
        /// Converts this business object to a corresponding serializer object.
        /// </summary>
        /// <returns>Returns a corresponding serializer object.</returns>
        /// <seealso cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        {
            // The serializer type shares this class name but lives in the Serializer namespace,
            // which is why it is written out in full.
            return new Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType();
        }

        /// <summary>
        /// Copies the contents of an existing BusinessObject into the current instance.
        /// </summary>
        /// <param name="src">The business object to copy.</param>
        /// <seealso cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyFrom"/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // First do the base copy
            base.OnCopyFrom(src);

            // Get object reference
            PumpParameterType data = (PumpParameterType)src;

            // Copy properties
            this.Compressibility1 = data.Compressibility1;
            // Each value is copied before its Specified flag, so listeners on the flag see the new
            // value already in place.
            this.Compressibility1Specified = data.Compressibility1Specified;
            this.Compressibility2 = data.Compressibility2;
            this.Compressibility2Specified = data.Compressibility2Specified;
            this.Pressure = data.Pressure;
            this.PressureSpecified = data.PressureSpecified;
            this.TimetableCurveValue = data.TimetableCurveValue;
            this.TimetableCurveValueSpecified = data.TimetableCurveValueSpecified;
        }

        /// <summary>
        /// Copies the contents of a corresponding serializer object into the current instance.
        /// </summary>
        /// <param name="serObj">The serializer object to copy.</param>
        /// <seealso cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // First do the base copy
            base.OnCopyFromSerializer(serObj);

            // Get object reference
            Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType ser = (Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)serObj;

            // Copy properties
            this.Compressibility1 = FromSerDouble(ser.Compressibility1);
            // FromSerDouble and FromSerInt convert the serializer fields before they reach the
            // typed properties; the Specified flags are copied as they are.
            this.Compressibility1Specified = ser.Compressibility1Specified;
            this.Compressibility2 = FromSerDouble(ser.Compressibility2);
            this.Compressibility2Specified = ser.Compressibility2Specified;
            this.Pressure = FromSerDouble(ser.Pressure);
            this.PressureSpecified = ser.PressureSpecified;
            this.TimetableCurveValue = FromSerInt(ser.TimetableCurveValue);
            this.TimetableCurveValueSpecified = ser.TimetableCurveValueSpecified;
        }

        /// <summary>
        /// Copies the current instance to a corresponding serializer object.
        /// </summary>
        /// <param name="serObj">The serializer object to copy.</param>
        /// <seealso cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            // First do the base copy
            base.OnCopyToSerializer(serObj);

            // Get object reference
            Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType ser = (Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)serObj;

            // Copy properties
            ser.Compressibility1 = this.Compressibility1;
            // The serializer fields are written without conversion, so this is not a mirror of the
            // FromSer conversions used on the way in.
            ser.Compressibility1Specified = this.Compressibility1Specified;
            ser.Compressibility2 = this.Compressibility2;
            ser.Compressibility2Specified = this.Compressibility2Specified;
            ser.Pressure = this.Pressure;
            ser.PressureSpecified = this.PressureSpecified;
            ser.TimetableCurveValue = this.TimetableCurveValue;
            ser.TimetableCurveValueSpecified = this.TimetableCurveValueSpecified;
        }

        /// <summary>
        /// Copies the values of MethodPumpParameterType business object to PumpParameterType business object.
        /// </summary>
        /// <param name="param">Contains the values to be copyed.</param>
        public void CopyFromMethod(MethodPumpParameterType param)
        {
            // The method parameter is not checked for null; a null argument throws on its first
            // property read.
            Compressibility1 = param.Compressibility1;
            Compressibility1Specified = param.Compressibility1Specified;
            Compressibility2 = param.Compressibility2;
            Compressibility2Specified = param.Compressibility2Specified;
            Pressure = param.Pressure;
            PressureSpecified = param.PressureSpecified;
            TimetableCurveValue = param.TimetableCurveValue;
            TimetableCurveValueSpecified = param.TimetableCurveValueSpecified;
        }

        /// <summary>
        /// Copies the values of MethodPumpParameterTypeBase business object to PumpParameterType business object.
        /// </summary>
        /// <param name="param">Contains the values to be copyed.</param>
        public void CopyFromMethod(Agilent.LCDrivers.ISETBase.BusinessObjects.MethodPumpParameterTypeBase param)
        {
            // This overload copies the same eight fields from the shared base type, so both
            // overloads must be updated together when a field is added.
            Compressibility1 = param.Compressibility1;
            Compressibility1Specified = param.Compressibility1Specified;
            Compressibility2 = param.Compressibility2;
            Compressibility2Specified = param.Compressibility2Specified;
            Pressure = param.Pressure;
            PressureSpecified = param.PressureSpecified;
            TimetableCurveValue = param.TimetableCurveValue;
            TimetableCurveValueSpecified = param.TimetableCurveValueSpecified;
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public PumpParameterType()
        {
        }
    }
}
