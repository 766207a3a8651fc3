namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Parameters describing if a run will stop at a certain time or not.
    /// </summary>
    public sealed class StopTimeParams : MethodPart, IStopTimeParams
    {
        #region | Fields |

        /// <summary>
        /// Only StopTime_AsPump and StopTime_Set are accepted when loading and saving; any other
        /// value makes MapMode throw an ArgumentException.
        /// </summary>
        private StopTimeModeEnum m_stopTimeMode;
        /// <summary>
        /// Kept even when the mode is StopTime_AsPump, but saved as not specified in that case.
        /// </summary>
        private double m_stopTimeValue;
        private string m_stopTimeValueUnit;
        private string m_stopTimeValueFormatString;
        private string m_stopTimeValueInputMask;

        #endregion

        #region | Construction |

        /// <summary>
        /// Constructs the parameter set for base method. The parameters will be initialized to their default values.
        /// </summary>
        /// <param name="root">Reference to root of method model data loaded.</param>
        /// <param name="type">Type of data defined inside this part to define proper default sets to be loaded.</param>
        public StopTimeParams(ElsdMethod root, DataType type)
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
        public StopTimeParams(ElsdMethod root, StopTimeParams lower, StopTimeParams upper, StopTimeParams fullDefault, StopTimeParams defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region | Helper methods |

        /// <summary>
        /// Maps the XML enum onto the business enum one member at a time, by name, so the two enums
        /// may differ in numeric values. A new member must be added to both MapMode overloads, or
        /// loading and saving throw.
        /// </summary>
        private static StopTimeModeEnum MapMode(Serializer.StopTimeModeEnum src)
        {
            switch (src)
            {
                case Serializer.StopTimeModeEnum.StopTime_AsPump:
                    return StopTimeModeEnum.StopTime_AsPump;

                case Serializer.StopTimeModeEnum.StopTime_Set:
                    return StopTimeModeEnum.StopTime_Set;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }        
        }
        /// <summary>
        /// Reverse of the mapping above, used when saving. Keep the two overloads symmetric so that
        /// a save followed by a load keeps the mode.
        /// </summary>
        private static Serializer.StopTimeModeEnum MapMode(StopTimeModeEnum src)
        {
            switch (src)
            {
                case StopTimeModeEnum.StopTime_AsPump:
                    return Serializer.StopTimeModeEnum.StopTime_AsPump;

                case StopTimeModeEnum.StopTime_Set:
                    return Serializer.StopTimeModeEnum.StopTime_Set;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }        
        }
        #endregion

        #region | Properties |
        #region StopTimeMode

        /// <summary>
        /// Stop time mode of the run.
        /// </summary>
        public StopTimeModeEnum StopTimeMode
        {
            get
            {
                return m_stopTimeMode;
            }

            set
            {
                // The equality guard keeps OnPropertyChanged from firing when the value does not
                // change, so a copy of identical data raises no events.
                if (m_stopTimeMode != value)
                {
                    m_stopTimeMode = value;
                    OnPropertyChanged("StopTimeMode");
                }
            }
        }

        #endregion
        #region StopTimeValue

        /// <summary>
        /// Stop time of the run.
        /// </summary>
        public double StopTimeValue
        {
            get
            {
                return m_stopTimeValue;
            }

            set
            {
                if (m_stopTimeValue != value)
                {
                    m_stopTimeValue = value;
                    OnPropertyChanged("StopTimeValue");
                }
            }
        }

        #endregion
        #region StopTimeValueSpecified

       /// <summary>
		/// True if the stop time value is used, i.e. the stop time mode is set.
		/// </summary>
		public bool StopTimeValueSpecified
        {
			// Derived from the mode with no backing field. It must be raised by hand whenever
			// StopTimeMode changes, which OnPropertyChanged does.
			get 
            { 
                 return ( StopTimeMode == StopTimeModeEnum.StopTime_Set );
			}
        }
        #endregion
        #region StopTimeValue_Unit

        /// <summary>
		/// Exposes the unit of the StopTimeValue.
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string StopTimeValue_Unit
        {
            get
            {
                return m_stopTimeValueUnit;
            }

            set
            {
                if (m_stopTimeValueUnit != value)
                {
                    m_stopTimeValueUnit = value;
                    OnPropertyChanged("StopTimeValue_Unit");
                }
            }
		} 
		#endregion
        #region StopTimeValue_FormatString

		/// <summary>
		/// Exposes the C# format string of StopTimeValue. 
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string StopTimeValue_FormatString
        {
            get
            {
                return m_stopTimeValueFormatString;
            }

            set
            {
                if (m_stopTimeValueFormatString != value)
                {
                    m_stopTimeValueFormatString = value;
                    OnPropertyChanged("StopTimeValue_FormatString");
                }
            }
		} 
		#endregion
        #region StopTimeValue_InputMask

		/// <summary>
		/// Exposes the C# input mask of StopTimeValue. 
		/// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string StopTimeValue_InputMask
        {
            get
            {
                return m_stopTimeValueInputMask;
            }

            set
            {
                if (m_stopTimeValueInputMask != value)
                {
                    m_stopTimeValueInputMask = value;
                    OnPropertyChanged("StopTimeValue_InputMask");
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

            // StopTimeValueSpecified has no setter of its own, so this is the only place its
            // change is announced. Rename both strings together with their properties, or bindings
            // stop updating.
            if(propertyName == "StopTimeMode")
            {
                OnPropertyChanged("StopTimeValueSpecified");
            }

        }

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        /// <returns>Serializer object.</returns>
        protected override object CreateSerializerObject() 
        {
			return new Serializer.StopTimeParams();
		}

		/// <summary>
		/// Copy all data from src into this.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src) 
        {
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is any other part type, so callers must
			// pair like parts only.
			StopTimeParams s = (StopTimeParams)src;
			
			StopTimeMode = s.StopTimeMode;
			// Copying Value after the mode lets listeners see a consistent mode at the time the
			// value changes.
			StopTimeValue = s.StopTimeValue;
			// Unit, format and mask are copied only here. They are not part of the serializer
			// form, so a round trip through XML leaves them unchanged.
			StopTimeValue_Unit = s.StopTimeValue_Unit;
			StopTimeValue_FormatString = s.StopTimeValue_FormatString;
			StopTimeValue_InputMask = s.StopTimeValue_InputMask;
		}

		/// <summary>
		/// Populate Business Object property values from the serializer object.
		/// </summary>
		/// <param name="serObj">Serializer object to get the values from.</param>
		protected override void OnCopyFromSerializer(object serObj) 
        {
			base.OnCopyFromSerializer(serObj);
			Serializer.StopTimeParams serializerObj = (Serializer.StopTimeParams)serObj;
			// The mode is set before the value on purpose: the else branch below reads
			// StopTimeValueSpecified, which depends on the freshly loaded mode.
			StopTimeMode = FromSerEnum<StopTimeModeEnum>(MapMode(serializerObj.StopTimeMode)); 
            // Infrastructure data has no method hierarchy to inherit from, so only the XML value
            // and its Specified flag are used.
            if (ContainsInfrastructureData) // no hierachy
            {
			    StopTimeValue = FromSerDouble(serializerObj.StopTimeValue, serializerObj.StopTimeValueSpecified); 
            }
            else
            {
                // In a derived method, Default supplies the inherited value used when the XML
                // gives none. The cast assumes Default is a StopTimeParams.
                StopTimeParams defaults = (StopTimeParams)Default;
                StopTimeValue = FromSerDouble(serializerObj.StopTimeValue, serializerObj.StopTimeValueSpecified, defaults.StopTimeValue, StopTimeValueSpecified); 
            }
		}

		/// <summary>
		/// Populate data into target serializer object from Business Object properties.
		/// </summary>
		/// <param name="serObj">Serializer object to populate with business object's data.</param>
		protected override void OnCopyToSerializer(object serObj) 
        {
			base.OnCopyToSerializer(serObj);
			Serializer.StopTimeParams serializerObj = (Serializer.StopTimeParams)serObj;
			serializerObj.StopTimeMode = StopTimeParams.MapMode(StopTimeMode); 
			serializerObj.StopTimeValue = StopTimeValue; 
            // Specified follows the mode, so in StopTime_AsPump the value is written but flagged
            // as unused.
            serializerObj.StopTimeValueSpecified = StopTimeValueSpecified;
		}

        #endregion
    }
}
