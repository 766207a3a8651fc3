namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Class describing the constraints for Pressures not ready
    /// </summary>
    public sealed partial class PressureNotReadyType : MethodPart, IPressureNotReady
    {
        #region | Fields |
        // Fields
        private bool m_enable;
        /// <summary>
        /// The value and its unit, format, mask and display value all live in the helper rather
        /// than in fields here. Init, defined in another part of this partial class, must create
        /// both helpers before any property is touched.
        /// </summary>
        private PressureValueHelperBar m_valueHelper;
        private PressureValueHelperBar m_maxDeviationHelper;
        #endregion

        #region | Construction |
        /// <summary>
        /// Constructs the parameter set for base method. The parameters will be initialized to their default values.
        /// </summary>
        /// <param name="root">Reference to root of method model data loaded.</param>
        /// <param name="type">Type of data defined inside this part to define proper default sets to be loaded.</param>
        public PressureNotReadyType(ElsdMethod root, DataType type)
            : base(root, type)
        {
			// Runs after the base constructor. Any base code that reaches Value or MaxDeviation
			// before this point would find the helpers unset.
			Init();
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
        public PressureNotReadyType(ElsdMethod root, PressureNotReadyType lower, PressureNotReadyType upper, PressureNotReadyType fullDefault, PressureNotReadyType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
			Init();
        }
        #endregion

#region OnConfigChange

        /// <summary>
        /// Tells both helpers that the configuration has changed, so the units and display values
        /// they derive from it can follow the new configuration.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            m_valueHelper.NotifyConfigChanged();
            m_maxDeviationHelper.NotifyConfigChanged();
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
        #region Value

        /// <summary>
        /// Pressure value used by the not ready check.
        /// </summary>
        public double Value
        {
            get 
            { 
                return m_valueHelper.Value; 
            }

            set
            {
                // The setter has no equality guard or change event of its own here; any
                // notification depends on the helper.
                m_valueHelper.Value = value;
            }
        }

        #endregion
        #region ValueSpecified

       /// <summary>
		/// True if the value is used, i.e. the check is enabled.
		/// </summary>
		public bool ValueSpecified
        {
			get 
            { 
                 return ( Enable );
			}
        }
        #endregion
        #region MaxDeviation

        /// <summary>
        /// Limit for the deviation of the pressure from the setpoint.
        /// </summary>
        public double MaxDeviation
        {
            get 
            { 
                return m_maxDeviationHelper.Value; 
            }

            set
            {
                m_maxDeviationHelper.Value = value;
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
                 return ( Enable );
			}
        }
        
        #endregion
        #region Value_Unit

        /// <summary>
		/// Exposes the unit of the Value.
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Value_Unit
        {
            get
            {
                return m_valueHelper.Unit;
            }

            // An empty setter: the unit comes from the helper, so assigning it, including in
            // OnCopyFrom, has no effect.
            set
            {
            }
		} 
		#endregion
        #region Value_FormatString

		/// <summary>
		/// Exposes the C# format string of Value. 
		/// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Value_FormatString
        {
            get
            {
                return m_valueHelper.FormatString;
            }

            set
            {
            }
		} 
		#endregion
        #region Value_InputMask

		/// <summary>
		/// Exposes the C# input mask of Value. 
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Value_InputMask
        {
            get
            {
                return m_valueHelper.InputMask;
            }

            set
            {
            }
		} 
		#endregion
        #region Value_DisplayValue

		/// <summary>
		/// Exposes the value in display units.
		/// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Value_DisplayValue
        {
            get
            {
                return m_valueHelper.DisplayValue;
            }

            // Writes through the helper, which converts from display units back to the stored
            // value.
            set
            {
                m_valueHelper.DisplayValue = value;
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
                return m_maxDeviationHelper.Unit;
            }

            // An empty setter: the unit comes from the helper.
            set
            {
            }
		} 
		#endregion
        #region MaxDeviation_FormatString

		/// <summary>
		/// Exposes the C# format string of MaxDeviation. 
		/// </summary>
        [NoLimitCheck(true)]
        [XmlIgnore]
        [IncludeIntoReport(false)]
        public string MaxDeviation_FormatString
        {
            get
            {
                // Computed from the configured pressure unit on every read rather than taken from
                // the helper, and marked XmlIgnore so it is never serialized. It needs
                // Root.Configuration to be an ElsdConfig; the cast throws otherwise.
                return ConversionHelper.GetConfiguredPressureUnitFormat(this, "MaxDeviation", (ElsdConfig)Root.Configuration); 
            }

            set
            {
            }
		} 
		#endregion
        #region MaxDeviation_InputMask

		/// <summary>
		/// Exposes the C# input mask of MaxDeviation. 
		/// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        [XmlIgnore]
        public string MaxDeviation_InputMask
        {
            get
            {
				return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "MaxDeviation", (ElsdConfig)Root.Configuration);
            }

            set
            {
            }
		} 
		#endregion
        #region MaxDeviation_DisplayValue

		/// <summary>
		/// Exposes the value in display units.
		/// </summary>
        [XmlIgnore]
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MaxDeviation_DisplayValue
        {
            get
            {
				// The stored value is in the standard pressure unit; this converts it to the
				// configured unit on every read, with no caching.
				return ConversionHelper.PressureStandardToConfiguredUnit(MaxDeviation, (ElsdConfig)Root.Configuration);
            }

            set
            {
				// Converts back to the standard unit before storing, so MaxDeviation always holds
				// standard units whatever display unit is configured.
				MaxDeviation = ConversionHelper.PressureConfiguredUnitToStandard(value, (ElsdConfig)Root.Configuration);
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

            // Enable drives both Specified flags, so both are announced.
            if(propertyName == "Enable")
            {
                OnPropertyChanged("MaxDeviationSpecified");
                OnPropertyChanged("ValueSpecified");
            }

        }

		/// <summary>
		/// Creates the serializer object.
		/// </summary>
		/// <returns>Serializer object.</returns>
		protected override object CreateSerializerObject() 
        {
			return new Serializer.PressureNotReadyType();
		}

		/// <summary>
		/// Copy all data from src into this.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src) 
        {
			base.OnCopyFrom(src);
			PressureNotReadyType obj = (PressureNotReadyType)src;
			
			Enable = obj.Enable;
			// Value and MaxDeviation carry the data. The six string assignments that follow hit
			// empty setters and change nothing.
			Value = obj.Value;
			MaxDeviation = obj.MaxDeviation;
			Value_Unit = obj.Value_Unit;
			Value_FormatString = obj.Value_FormatString;
			Value_InputMask = obj.Value_InputMask;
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
			Serializer.PressureNotReadyType serializerObj = (Serializer.PressureNotReadyType)serObj;
			// Enable is loaded first, because ValueSpecified and MaxDeviationSpecified, read in
			// the else branch, both return it.
			Enable = FromSerBool(serializerObj.Enable); 
            if (ContainsInfrastructureData) // no hierachy
            {
			    Value = FromSerDouble(serializerObj.Value, serializerObj.ValueSpecified); 
			    MaxDeviation = FromSerDouble(serializerObj.MaxDeviation, serializerObj.MaxDeviationSpecified); 
            }
            else
            {
                // The inherited defaults are used for both values when the XML leaves them
                // unspecified. The cast assumes Default has this type.
                PressureNotReadyType defaults = (PressureNotReadyType)Default;
                Value = FromSerDouble(serializerObj.Value, serializerObj.ValueSpecified, defaults.Value, ValueSpecified); 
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
			Serializer.PressureNotReadyType serializerObj = (Serializer.PressureNotReadyType)serObj;
			serializerObj.Enable = Enable; 
			// Values are written in the standard unit. When the check is off, both are marked
			// unspecified.
			serializerObj.Value = Value; 
            serializerObj.ValueSpecified = ValueSpecified;
			serializerObj.MaxDeviation = MaxDeviation; 
            serializerObj.MaxDeviationSpecified = MaxDeviationSpecified;
		}
        #endregion

    }
}
