/*
 * Holds the column temperature-control settings of a method: a control mode, a set temperature,
 * and three strings for the temperature's unit, format and input mask. TemperatureSpecified is
 * computed from the mode, and the OnPropertyChanged override raises its notification whenever the
 * mode changes. The copy hooks move all five stored values between business objects. Only the
 * mode, the specified flag and the temperature go to and from the serializer object, with the mode
 * translated through ColumnCompTemperatureControlType.MapTemperatureControlMode.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	/// <summary>
	/// TemperatureControlType
	/// </summary>
	public sealed class TemperatureControlType : MethodPart, ITemperatureControl
	{
		#region private data
        // Temperature Control mode
        private TemperatureControlModeEnum m_temperatureControlMode;

        // Column Set Temperature
        private double m_temperature;
        private string m_temperatureUnit; 
        private string m_temperatureFormatString;
        private string m_temperatureInputMask; 
		#endregion

		/// <summary>
		/// Creates the part for a method root and data type; every field keeps its default until a
		/// setter or a copy hook fills it.
		/// </summary>
		public TemperatureControlType(ColumnCompMethod root, DataType type)
			: base(root, type)
		{
		}

		/// <summary>
		/// Hands the limit, full default and default instances to the base. The else branch of
		/// OnCopyFromSerializer later reads the temperature from FullDefault.
		/// </summary>
		public TemperatureControlType(ColumnCompMethod root,
			TemperatureControlType lower,
			TemperatureControlType upper,
			TemperatureControlType fullDefault,
			TemperatureControlType defaultData) :
			base(root, lower, upper, fullDefault, defaultData)
		{
		}

		#region public properties
        
        /// <summary>
        /// Gets or sets the Temperature Control Mode
        /// </summary>
        public TemperatureControlModeEnum TemperatureControlMode
        {
            get { return m_temperatureControlMode; }
            set
            {
                if (m_temperatureControlMode != value)
                {
                    m_temperatureControlMode = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        } 

        /// <summary>
        /// Gets or sets the Temperature that the column is set to.
        /// </summary>
        public double Temperature
		{
			get{ return m_temperature; }
			set
			{
                if (m_temperature != value)
                {
                    m_temperature = value;
                    OnPropertyChanged("Temperature");
                }
			}
		}

        /// <summary>
        /// Gets a value indicating whether the Temperature property must be serialized.
        /// </summary>
        public bool TemperatureSpecified
        {
            // True only in TemperatureSet mode. It has no field of its own, so its value changes
            // exactly when TemperatureControlMode changes, and OnCopyToSerializer copies it into
            // the serializer's flag.
            get { return (TemperatureControlMode == TemperatureControlModeEnum.TemperatureSet); }
        }


        /// <summary>
        /// Gets or sets  temperature unit.
        /// made as public visibility.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_Unit
        {
            get { return m_temperatureUnit; }
            set
            {
                if (m_temperatureUnit != value)
                {
                    m_temperatureUnit = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }
        /// <summary>
        /// Gets or sets the temperature format.
        /// made as public visibility.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_FormatString
        {
            get { return m_temperatureFormatString; }
            set
            {
                if (m_temperatureFormatString != value)
                {
                    m_temperatureFormatString = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }
        /// <summary>
        /// Gets or sets the temperature input masking.
        /// made as public visibility.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_InputMask
        {
            get { return m_temperatureInputMask; }
            set
            {
                if (m_temperatureInputMask != value)
                {
                    m_temperatureInputMask = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }
		#endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Because TemperatureSpecified is computed, a change of mode must announce it as well.
            // The nested call re-enters this override with a different name, so the chain stops
            // after one extra notification.
            if (propertyName == "TemperatureControlMode")
            {
                OnPropertyChanged("TemperatureSpecified");
            }
        }

        #region copy members
        /// <summary>
        /// Create a new instance of the serializer type
        /// </summary>
        /// <returns>new serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.TemperatureControlType();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws if src is of another type. The unit, format and mask strings are
            // copied here even though neither serializer hook reads or writes them.
            TemperatureControlType srcObj = (TemperatureControlType)src;
            TemperatureControlMode = srcObj.TemperatureControlMode;
            Temperature = srcObj.Temperature;
            Temperature_Unit = srcObj.Temperature_Unit;
            Temperature_FormatString = srcObj.Temperature_FormatString;
            Temperature_InputMask = srcObj.Temperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

			Serializer.TemperatureControlType src = (Serializer.TemperatureControlType)serObj;
            // The mode is set first because the else branch below reads TemperatureSpecified,
            // which has to reflect the mode just read.
            TemperatureControlMode = FromSerEnum<TemperatureControlModeEnum>(ColumnCompTemperatureControlType.MapTemperatureControlMode(src.TemperatureControlMode));
            // With infrastructure data, only the serialized temperature and its specified flag go
            // to FromSerDouble. Otherwise the full default's Temperature and this object's
            // TemperatureSpecified are passed as well.
            if (ContainsInfrastructureData)
            {
                Temperature = FromSerDouble(src.Temperature, src.TemperatureSpecified);
            }
            else
            {
                Temperature = FromSerDouble(src.Temperature, src.TemperatureSpecified,
					((TemperatureControlType)FullDefault).Temperature, TemperatureSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

			Serializer.TemperatureControlType dst = (Serializer.TemperatureControlType)serObj;

			dst.TemperatureControlMode = ColumnCompTemperatureControlType.MapTemperatureControlMode(TemperatureControlMode);
			// The flag is written from the mode, not from the temperature. In any mode other than
			// TemperatureSet the flag is false, while Temperature still carries the stored value.
			dst.TemperatureSpecified = TemperatureSpecified;
            dst.Temperature = Temperature;
        } 
        #endregion
	}
}
