namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Parameters describing post time of a run.
    /// </summary>
    public sealed class PostTimeParams : MethodPart, IPostTimeParams
    {
        #region | Fields |

        /// <summary>
        /// Only PostTime_Off and PostTime_Set are handled by MapMode; any other value throws on
        /// load or save.
        /// </summary>
        private PostTimeMode m_postTimeMode;
        /// <summary>
        /// Kept when the mode is PostTime_Off, but saved as not specified in that case.
        /// </summary>
        private double m_postTimeValue;
        private string m_postTimeValueUnit;
        private string m_postTimeValueFormatString;
        private string m_postTimeValueInputMask;

        #endregion

        #region | Construction |

        /// <summary>
        /// Constructs the parameter set for base method. The parameters will be initialized to their default values.
        /// </summary>
        /// <param name="root">Reference to root of method model data loaded.</param>
        /// <param name="type">Type of data defined inside this part to define proper default sets to be loaded.</param>
        public PostTimeParams(ElsdMethod root, DataType type)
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
        public PostTimeParams(ElsdMethod root, PostTimeParams lower, PostTimeParams upper, PostTimeParams fullDefault, PostTimeParams defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region | Helper methods |

        /// <summary>
        /// Maps the XML enum onto the business enum by member name, not by numeric value. A new
        /// mode must be added to both overloads, or load and save throw ArgumentException.
        /// </summary>
        private static PostTimeMode MapMode(Serializer.PostTimeMode src)
        {
            switch (src)
            {
                case Serializer.PostTimeMode.PostTime_Off:
                    return PostTimeMode.PostTime_Off;

                case Serializer.PostTimeMode.PostTime_Set:
                    return PostTimeMode.PostTime_Set;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }        
        }
        /// <summary>
        /// Reverse mapping used for saving. Keep it symmetric with the overload above so a saved
        /// mode loads back unchanged.
        /// </summary>
        private static Serializer.PostTimeMode MapMode(PostTimeMode src)
        {
            switch (src)
            {
                case PostTimeMode.PostTime_Off:
                    return Serializer.PostTimeMode.PostTime_Off;

                case PostTimeMode.PostTime_Set:
                    return Serializer.PostTimeMode.PostTime_Set;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }        
        }
        #endregion

        #region | Properties |
        #region PostTimeMode

        /// <summary>
        /// Postime of the run.
        /// </summary>
        public PostTimeMode PostTimeMode
        {
            get
            {
                return m_postTimeMode;
            }

            set
            {
                // The equality guard suppresses change events when the mode does not change.
                if (m_postTimeMode != value)
                {
                    m_postTimeMode = value;
                    OnPropertyChanged("PostTimeMode");
                }
            }
        }

        #endregion
        #region PostTimeValue

        /// <summary>
        /// Postime of the run.
        /// </summary>
        public double PostTimeValue
        {
            get
            {
                return m_postTimeValue;
            }

            set
            {
                if (m_postTimeValue != value)
                {
                    m_postTimeValue = value;
                    OnPropertyChanged("PostTimeValue");
                }
            }
        }

        #endregion
        #region PostTimeValueSpecified

       /// <summary>
		/// True if the post time value is used, i.e. the post time mode is set.
		/// </summary>
		public bool PostTimeValueSpecified
        {
			get 
            { 
                 // Computed from the mode with no field. Its change event is raised from
                 // OnPropertyChanged when PostTimeMode changes.
                 return ( this.PostTimeMode == PostTimeMode.PostTime_Set );
			}
        }
        #endregion
        #region PostTimeValue_Unit

        /// <summary>
		/// Exposes the unit of the PostTimeValue.
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PostTimeValue_Unit
        {
            get
            {
                return m_postTimeValueUnit;
            }

            set
            {
                if (m_postTimeValueUnit != value)
                {
                    m_postTimeValueUnit = value;
                    OnPropertyChanged("PostTimeValue_Unit");
                }
            }
		} 
		#endregion
        #region PostTimeValue_FormatString

		/// <summary>
		/// Exposes the C# format string of PostTimeValue. 
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PostTimeValue_FormatString
        {
            get
            {
                return m_postTimeValueFormatString;
            }

            set
            {
                if (m_postTimeValueFormatString != value)
                {
                    m_postTimeValueFormatString = value;
                    OnPropertyChanged("PostTimeValue_FormatString");
                }
            }
		} 
		#endregion
        #region PostTimeValue_InputMask

		/// <summary>
		/// Exposes the C# input mask of PostTimeValue. 
		/// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PostTimeValue_InputMask
        {
            get
            {
                return m_postTimeValueInputMask;
            }

            set
            {
                if (m_postTimeValueInputMask != value)
                {
                    m_postTimeValueInputMask = value;
                    OnPropertyChanged("PostTimeValue_InputMask");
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

            // PostTimeValueSpecified has no setter, so this forwarded event is its only
            // notification. The string literals must match the property names.
            if(propertyName == "PostTimeMode")
            {
                OnPropertyChanged("PostTimeValueSpecified");
            }

        }

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        /// <returns>Serializer object.</returns>
        protected override object CreateSerializerObject() 
        {
			return new Serializer.PostTimeParams();
		}

		/// <summary>
		/// Copy all data from src into this.
		/// </summary>
		/// <param name="src">Source object.</param>
		protected override void OnCopyFrom(IBusinessObject src) 
        {
			base.OnCopyFrom(src);
			// Throws InvalidCastException if src is not a PostTimeParams.
			PostTimeParams s = (PostTimeParams)src;
			
			PostTimeMode = s.PostTimeMode;
			PostTimeValue = s.PostTimeValue;
			// Unit, format and mask travel only through copying. OnCopyToSerializer does not write
			// them to XML.
			PostTimeValue_Unit = s.PostTimeValue_Unit;
			PostTimeValue_FormatString = s.PostTimeValue_FormatString;
			PostTimeValue_InputMask = s.PostTimeValue_InputMask;
		}

		/// <summary>
		/// Populate Business Object property values from the serializer object.
		/// </summary>
		/// <param name="serObj">Serializer object to get the values from.</param>
		protected override void OnCopyFromSerializer(object serObj) 
        {
			base.OnCopyFromSerializer(serObj);
			Serializer.PostTimeParams serializerObj = (Serializer.PostTimeParams)serObj;
			// The mode must be loaded first, because PostTimeValueSpecified, read in the else
			// branch, is derived from it.
			PostTimeMode = FromSerEnum<PostTimeMode>(MapMode(serializerObj.PostTimeMode)); 
            // There is no hierarchy for infrastructure data, so the default value is not
            // consulted.
            if (ContainsInfrastructureData) // no hierachy
            {
			    PostTimeValue = FromSerDouble(serializerObj.PostTimeValue, serializerObj.PostTimeValueSpecified); 
            }
            else
            {
                // The cast assumes Default is a PostTimeParams. Its value is the fallback when the
                // XML value is not specified.
                PostTimeParams defaults = (PostTimeParams)Default;
                PostTimeValue = FromSerDouble(serializerObj.PostTimeValue, serializerObj.PostTimeValueSpecified, defaults.PostTimeValue, PostTimeValueSpecified); 
            }
		}

		/// <summary>
		/// Populate data into target serializer object from Business Object properties.
		/// </summary>
		/// <param name="serObj">Serializer object to populate with business object's data.</param>
		protected override void OnCopyToSerializer(object serObj) 
        {
			base.OnCopyToSerializer(serObj);
			Serializer.PostTimeParams serializerObj = (Serializer.PostTimeParams)serObj;
			serializerObj.PostTimeMode = PostTimeParams.MapMode(PostTimeMode); 
			serializerObj.PostTimeValue = PostTimeValue; 
            // With PostTime_Off, the value is still written but marked as unspecified.
            serializerObj.PostTimeValueSpecified = PostTimeValueSpecified;
		}

        #endregion
    }
}
