namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Class describing the constraints for Temperatures not ready
    /// </summary>
    public sealed class TemperatureNotReadyType : MethodPart, ITemperatureNotReady
    {
        #region | Fields |
        // Fields
        private bool m_enable;
        /// <summary>
        /// Stored even when the check is disabled, but then saved as unspecified.
        /// </summary>
        private double m_maxDeviation;

       /// <summary>
       /// Unit, format and mask are copied between objects but never written to or read from the
       /// serializer.
       /// </summary>
       private string m_maxDeviationUnit;
       private string m_maxDeviationFormatString;
       private string m_maxDeviationInputMask;

        #endregion

        #region | Construction |
        /// <summary>
        /// Constructs the parameter set for base method. The parameters will be initialized to their default values.
        /// </summary>
        /// <param name="root">Reference to root of method model data loaded.</param>
        /// <param name="type">Type of data defined inside this part to define proper default sets to be loaded.</param>
        public TemperatureNotReadyType(ElsdMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructs the parameter set for derived method sets. The parameters will be loaded from all method property classes
        /// in the method inheritance chain.
        /// </summary>
        /// <param name="root">Reference to derived method model data loaded.</param>
        /// <param name="lower">Property class containing the lower limit.</param>
        /// <param name="upper">Property class containing the upper limits.</param>
        /// <param name="fullDefault">Property class containing the inherited default settings.</param>
        /// <param name="defaultData">Property class containing the local default settings.</param>
        public TemperatureNotReadyType(ElsdMethod root, TemperatureNotReadyType lower, TemperatureNotReadyType upper, TemperatureNotReadyType fullDefault, TemperatureNotReadyType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region | Properties |
        #region Enable

        /// <summary>
        /// true if check for not ready should be switched on.
        /// </summary>
        public bool Enable
        {
            get
            {
                return m_enable;
            }

            set
            {
                if (m_enable != value)
                {
                    m_enable = value;
                    OnPropertyChanged("Enable");
                }
            }
        }


        #endregion
        #region MaxDeviation

        /// <summary>
        /// Limit for the deviation of the temperature from the setpoint.
        /// </summary>
        public double MaxDeviation
        {
            get
            {
                return m_maxDeviation;
            }

            set
            {
                // Exact double comparison: any bit-level change raises PropertyChanged, while
                // rewriting the same value does not.
                if (m_maxDeviation != value)
                {
                    m_maxDeviation = value;
                    OnPropertyChanged("MaxDeviation");
                }
            }
        }

        #endregion
        #region MaxDeviationSpecified

       /// <summary>
		/// True if the maximum deviation is used, i.e. the check is enabled.
		/// </summary>
		public bool MaxDeviationSpecified
        {
			get 
            { 
                 // The deviation counts only while the check is enabled. Its change event is
                 // raised from OnPropertyChanged when Enable changes.
                 return ( Enable );
			}
        }
        #endregion
        #region MaxDeviation_Unit

        /// <summary>
		/// Exposes the unit of the MaxDeviation.
		/// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxDeviation_Unit
        {
            get
            {
                return m_maxDeviationUnit;
            }

            set
            {
                if (m_maxDeviationUnit != value)
                {
                    m_maxDeviationUnit = value;
                    OnPropertyChanged("MaxDeviation_Unit");
                }
            }
		} 
		#endregion
        #region MaxDeviation_FormatString

		/// <summary>
		/// Exposes the C# format string of MaxDeviation. 
		/// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxDeviation_FormatString
        {
            get
            {
                return m_maxDeviationFormatString;
            }

            set
            {
                if (m_maxDeviationFormatString != value)
                {
                    m_maxDeviationFormatString = value;
                    OnPropertyChanged("MaxDeviation_FormatString");
                }
            }
		} 
		#endregion
        #region MaxDeviation_InputMask

		/// <summary>
		/// Exposes the C# input mask of MaxDeviation. 
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxDeviation_InputMask
        {
            get
            {
                return m_maxDeviationInputMask;
            }

            set
            {
                if (m_maxDeviationInputMask != value)
                {
                    m_maxDeviationInputMask = value;
                    OnPropertyChanged("MaxDeviation_InputMask");
                }
            }
		} 
		#endregion


        #endregion
        #region | Methods |
        /// <summary>
        /// Raises the PropertyChanged event. Overrides BusinessObject.OnPropertyChanged().
        /// </summary>
        /// <param name="propertyName">Name of the property which has changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // MaxDeviationSpecified has no setter, so this forwarded event is its only
            // notification. Keep the string names in step with the property names.
            if(propertyName == "Enable")
            {
                OnPropertyChanged("MaxDeviationSpecified");
            }

        }

		/// <summary>
		/// Creates the serializer object.
		/// </summary>
		/// <returns>Serializer object.</returns>
		protected override object CreateSerializerObject() 
        {
			return new Serializer.TemperatureNotReadyType();
		}

		/// <summary>
		/// Copy all data from src into this.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src) 
        {
			base.OnCopyFrom(src);
			// Throws InvalidCastException for any source that is not a TemperatureNotReadyType.
			TemperatureNotReadyType obj = (TemperatureNotReadyType)src;
			
			// Enable is copied first, so listeners of MaxDeviationSpecified see the new state
			// before MaxDeviation changes.
			Enable = obj.Enable;
			MaxDeviation = obj.MaxDeviation;
			MaxDeviation_Unit = obj.MaxDeviation_Unit;
			MaxDeviation_FormatString = obj.MaxDeviation_FormatString;
			MaxDeviation_InputMask = obj.MaxDeviation_InputMask;
		}

		/// <summary>
		/// Populate Business Object property values from the serializer object.
		/// </summary>
		/// <param name="serObj">Serializer object to get the values from.</param>
		protected override void OnCopyFromSerializer(object serObj) 
        {
			base.OnCopyFromSerializer(serObj);
			Serializer.TemperatureNotReadyType serializerObj = (Serializer.TemperatureNotReadyType)serObj;
			// Enable must be loaded first, because the else branch reads MaxDeviationSpecified,
			// which returns Enable.
			Enable = FromSerBool(serializerObj.Enable); 
            // Infrastructure data has no inheritance, so only the XML value and its Specified flag
            // are used.
            if (ContainsInfrastructureData) // no hierachy
            {
			    MaxDeviation = FromSerDouble(serializerObj.MaxDeviation, serializerObj.MaxDeviationSpecified); 
            }
            else
            {
                // Fallback to the inherited default when the XML value is missing. The cast
                // assumes Default has this type.
                TemperatureNotReadyType defaults = (TemperatureNotReadyType)Default;
                MaxDeviation = FromSerDouble(serializerObj.MaxDeviation, serializerObj.MaxDeviationSpecified, defaults.MaxDeviation, MaxDeviationSpecified); 
            }
		}

		/// <summary>
		/// Populate data into target serializer object from Business Object properties.
		/// </summary>
		/// <param name="serObj">Serializer object to populate with business object's data.</param>
		protected override void OnCopyToSerializer(object serObj) 
        {
			base.OnCopyToSerializer(serObj);
			Serializer.TemperatureNotReadyType serializerObj = (Serializer.TemperatureNotReadyType)serObj;
			serializerObj.Enable = Enable; 
			serializerObj.MaxDeviation = MaxDeviation; 
            // A disabled check writes its deviation as unspecified.
            serializerObj.MaxDeviationSpecified = MaxDeviationSpecified;
		}
        #endregion

    }
}
