/*
 * Holds a fraction collector method's trigger mode, the three parameters that belong to the
 * trigger modes, and three read-only guard flags that say which parameter the current Mode uses.
 * Every path that changes Mode or the configuration reruns the three Update...Specified methods,
 * so the guards always follow m_modeField. Those paths are Init from both constructors, the Mode
 * setter, OnPropertyChanged and OnConfigChange. The two MapControlMode overloads translate between
 * the serializer enum and the business enum. OnCopyFromSerializer and OnCopyToSerializer move
 * Mode, the values and their Specified flags between this object and a
 * Serializer.FractionTriggerModeType. OnCopyFrom copies from another instance, including unit,
 * format and mask strings that are never serialized.
 */
using System;
using System.Xml.Serialization;

using Agilent.LCDrivers.FractionCollector.Serializer;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionTriggerModeType : MethodPart, Agilent.LCDrivers.FractionCollector.BusinessObjects.IFractionTriggerMode
	{
		#region ctor
                            
        /// <summary>
        /// Sets the guards from whatever mode is held once the base constructor has run, so a new
        /// object never reports a guard that disagrees with Mode; both constructors end here.
        /// </summary>
        private void Init()
        {   
            UpdateConfigBackingFields();
            UpdateMaximumPeakDurationSpecified();
            UpdateNumberOfFractionsSpecified();
            UpdateTimeslicesSpecified();
        }

		public FractionTriggerModeType(FractionCollectorMethod root, DataType type)
			: base(root, type)	
        {
            Init();
		}

        /// <summary>
        /// Constructor for defaults
        /// </summary>
		public FractionTriggerModeType(FractionCollectorMethod root,
            FractionTriggerModeType lower, 
            FractionTriggerModeType upper, 
            FractionTriggerModeType fullDefault,
            FractionTriggerModeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)	
		{
            Init();
		}
	#endregion

    #region instance management
        #region reference data update

        void UpdateConfigBackingFields()
        {
            // This is an automatic method in the generated business object classes
            // It has been overloaded for initialization of backing fields of units, ranges and defaults.
            // This is not required in this case - the FractionTriggerModeType class has no content of this kind.
        }

        /// <summary>
        /// Lets the base handle the configuration change first, then recomputes the guards so they
        /// still match Mode afterwards.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
            // update the specified guard
            UpdateMaximumPeakDurationSpecified();
            // update the specified guard
            UpdateNumberOfFractionsSpecified();
            // update the specified guard
            UpdateTimeslicesSpecified();
	    }

        #endregion

    #endregion

    #region delegation
		#region mapping serializeable/business object	
        /// <summary>
        /// Converts a serializer enum value to the business enum by matching names, and is used
        /// when reading. A value outside the four cases, such as an integer cast into the enum,
        /// throws a plain Exception instead of being passed on.
        /// </summary>
        static FractionCollectorTriggerModeEnum MapControlMode(Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum src)
        {
            switch(src)
            {
                // One to one match. This code has been generated.
                case Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Off: 
                    return FractionCollectorTriggerModeEnum.Off;
                case Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Peak_Based: 
                    return FractionCollectorTriggerModeEnum.Peak_Based;
                case Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Time_Based_Number_Of_Fractions: 
                    return FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions;
                case Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Time_Based_Timeslices: 
                    return FractionCollectorTriggerModeEnum.Time_Based_Timeslices;
                default: throw new Exception("invalid FractionCollectorTriggerModeEnum");
            }
        }



        /// <summary>
        /// Does the reverse of the overload above, chosen by argument type, and is used by
        /// OnCopyToSerializer. A mode with no case here throws on writing.
        /// </summary>
        static Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum MapControlMode(FractionCollectorTriggerModeEnum src)
        {
            switch(src)
            {
                // One to one match. This code has been generated.
                case FractionCollectorTriggerModeEnum.Off: 
                    return Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Off;
                case FractionCollectorTriggerModeEnum.Peak_Based: 
                    return Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Peak_Based;
                case FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions: 
                    return Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Time_Based_Number_Of_Fractions;
                case FractionCollectorTriggerModeEnum.Time_Based_Timeslices: 
                    return Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Time_Based_Timeslices;
                default: throw new Exception("invalid FractionCollectorTriggerModeEnum");
            }
        }
        #endregion
    #endregion

    #region implementation of IFractionTriggerMode (nested/managed properties)
        // Mode 
        public FractionCollectorTriggerModeEnum Mode
        {
            get { return m_modeField; }
            set 
            {
                // Only a real change updates the guards and raises Mode; assigning the same value
                // does nothing. Example: switching from Off to Peak_Based turns
                // MaximumPeakDurationSpecified from false to true and leaves the other two guards
                // false.
                if(m_modeField != value)
                {
                    m_modeField = value;
                    UpdateMaximumPeakDurationSpecified();
                    UpdateNumberOfFractionsSpecified();
                    UpdateTimeslicesSpecified();
                    // Raising Mode also goes through the OnPropertyChanged override, which
                    // recomputes the guards a second time; they are already current, so the guard
                    // setters raise no further events.
                    OnPropertyChanged("Mode");
                }
            }
        }

        // MaximumPeakDuration 
        public double MaximumPeakDuration
        {
            get { return m_maximumPeakDurationField; }
            set 
            {
                // The stored value is kept whatever the mode. The guard decides whether it counts,
                // not this setter, so a value set while Mode is Off survives a later switch to
                // Peak_Based.
                if(m_maximumPeakDurationField != value)
                {
                    m_maximumPeakDurationField = value;
                    OnPropertyChanged("MaximumPeakDuration");
                }
            }
        }

        void UpdateMaximumPeakDurationSpecified()
        {
            // True only for Peak_Based; Off and both time-based modes clear it.
            MaximumPeakDurationSpecified = (m_modeField == FractionCollectorTriggerModeEnum.Peak_Based);
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool MaximumPeakDurationSpecified
        {
            get { return m_maximumPeakDurationSpecifiedField; }
            // The setter is private, so only the Update methods write the guard and callers cannot
            // make it disagree with Mode.
            private set
            {
                if(m_maximumPeakDurationSpecifiedField != value)
                {
                    m_maximumPeakDurationSpecifiedField = value;
                    OnPropertyChanged("MaximumPeakDurationSpecified");
                }
            }
        }

        /// <summary>
        /// The unit, format string and input mask properties of all three parameters are plain
        /// strings. OnCopyFrom copies them, but OnCopyToSerializer never writes them and
        /// OnCopyFromSerializer never reads them.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumPeakDuration_Unit
        {
            get { return m_maximumPeakDuration_UnitField; }
            set 
            {
                if(m_maximumPeakDuration_UnitField != value)
                {
                    m_maximumPeakDuration_UnitField = value;
                    OnPropertyChanged("MaximumPeakDuration_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumPeakDuration_FormatString
        {
            get { return m_maximumPeakDuration_FormatStringField; }
            set 
            {
                if(m_maximumPeakDuration_FormatStringField != value)
                {
                    m_maximumPeakDuration_FormatStringField = value;
                    OnPropertyChanged("MaximumPeakDuration_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumPeakDuration_InputMask
        {
            get { return m_maximumPeakDuration_InputMaskField; }
            set 
            {
                if(m_maximumPeakDuration_InputMaskField != value)
                {
                    m_maximumPeakDuration_InputMaskField = value;
                    OnPropertyChanged("MaximumPeakDuration_InputMask");
                }
            }
        }

        // NumberOfFractions 
        public int NumberOfFractions
        {
            get { return m_numberOfFractionsField; }
            set 
            {
                if(m_numberOfFractionsField != value)
                {
                    m_numberOfFractionsField = value;
                    OnPropertyChanged("NumberOfFractions");
                }
            }
        }

        void UpdateNumberOfFractionsSpecified()
        {
            // True only for Time_Based_Number_Of_Fractions; together with the other two updates,
            // at most one guard is set at a time, and none is set for Off.
            NumberOfFractionsSpecified = (m_modeField == FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions);
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool NumberOfFractionsSpecified
        {
            get { return m_numberOfFractionsSpecifiedField; }
            private set
            {
                if(m_numberOfFractionsSpecifiedField != value)
                {
                    m_numberOfFractionsSpecifiedField = value;
                    OnPropertyChanged("NumberOfFractionsSpecified");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NumberOfFractions_Unit
        {
            get { return m_numberOfFractions_UnitField; }
            set 
            {
                if(m_numberOfFractions_UnitField != value)
                {
                    m_numberOfFractions_UnitField = value;
                    OnPropertyChanged("NumberOfFractions_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NumberOfFractions_FormatString
        {
            get { return m_numberOfFractions_FormatStringField; }
            set 
            {
                if(m_numberOfFractions_FormatStringField != value)
                {
                    m_numberOfFractions_FormatStringField = value;
                    OnPropertyChanged("NumberOfFractions_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NumberOfFractions_InputMask
        {
            get { return m_numberOfFractions_InputMaskField; }
            set 
            {
                if(m_numberOfFractions_InputMaskField != value)
                {
                    m_numberOfFractions_InputMaskField = value;
                    OnPropertyChanged("NumberOfFractions_InputMask");
                }
            }
        }

        // Timeslices 
        public double Timeslices
        {
            get { return m_timeslicesField; }
            set 
            {
                if(m_timeslicesField != value)
                {
                    m_timeslicesField = value;
                    OnPropertyChanged("Timeslices");
                }
            }
        }

        void UpdateTimeslicesSpecified()
        {
            // True only for Time_Based_Timeslices.
            TimeslicesSpecified = (m_modeField == FractionCollectorTriggerModeEnum.Time_Based_Timeslices);
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool TimeslicesSpecified
        {
            get { return m_timeslicesSpecifiedField; }
            private set
            {
                if(m_timeslicesSpecifiedField != value)
                {
                    m_timeslicesSpecifiedField = value;
                    OnPropertyChanged("TimeslicesSpecified");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Timeslices_Unit
        {
            get { return m_timeslices_UnitField; }
            set 
            {
                if(m_timeslices_UnitField != value)
                {
                    m_timeslices_UnitField = value;
                    OnPropertyChanged("Timeslices_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Timeslices_FormatString
        {
            get { return m_timeslices_FormatStringField; }
            set 
            {
                if(m_timeslices_FormatStringField != value)
                {
                    m_timeslices_FormatStringField = value;
                    OnPropertyChanged("Timeslices_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Timeslices_InputMask
        {
            get { return m_timeslices_InputMaskField; }
            set 
            {
                if(m_timeslices_InputMaskField != value)
                {
                    m_timeslices_InputMaskField = value;
                    OnPropertyChanged("Timeslices_InputMask");
                }
            }
        }

    #endregion

    #region callbacks
        protected override void OnPropertyChanged(string propertyName)
        {
          	// Any Mode notification, whether from the setter or from another caller of this
          	// method, also refreshes the guards here after the base has handled it.
          	base.OnPropertyChanged(propertyName);

            // react on certain changes
            if(propertyName == "Mode")
            {
                // update the specified guard properties
                UpdateMaximumPeakDurationSpecified();
                UpdateNumberOfFractionsSpecified();
                UpdateTimeslicesSpecified();
            }
        }
    #endregion         

    #region implementation of FractionTriggerModeType


		#region serialization
        protected override object CreateSerializerObject()
        {
            // Supplies the object type that OnCopyToSerializer and OnCopyFromSerializer cast to;
            // passing them any other type fails the cast.
            return new Serializer.FractionTriggerModeType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast makes copying from any other business object type throw
            // InvalidCastException.
            FractionTriggerModeType bo = (FractionTriggerModeType)src;
            // Mode is copied first so its setter fixes the guards before the values arrive. The
            // Valid fields are private and are copied directly, without change events.
            Mode = bo.Mode;
            MaximumPeakDuration = bo.MaximumPeakDuration;
            m_maximumPeakDurationValid = bo.m_maximumPeakDurationValid;
            MaximumPeakDuration_Unit = bo.MaximumPeakDuration_Unit;
            MaximumPeakDuration_FormatString = bo.MaximumPeakDuration_FormatString;
            MaximumPeakDuration_InputMask = bo.MaximumPeakDuration_InputMask;
            NumberOfFractions = bo.NumberOfFractions;
            m_numberOfFractionsValid = bo.m_numberOfFractionsValid;
            NumberOfFractions_Unit = bo.NumberOfFractions_Unit;
            NumberOfFractions_FormatString = bo.NumberOfFractions_FormatString;
            NumberOfFractions_InputMask = bo.NumberOfFractions_InputMask;
            Timeslices = bo.Timeslices;
            m_timeslicesValid = bo.m_timeslicesValid;
            Timeslices_Unit = bo.Timeslices_Unit;
            Timeslices_FormatString = bo.Timeslices_FormatString;
            Timeslices_InputMask = bo.Timeslices_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.FractionTriggerModeType src = (Serializer.FractionTriggerModeType)serObj;
            // One to one match. This code has been generated.
            Mode = FromSerEnum<FractionCollectorTriggerModeEnum>(MapControlMode(src.Mode));
            // The Valid fields keep the serializer's own Specified flags, which can differ from
            // the Mode-derived guards. They are set before the branch because the default path
            // below passes them on.
            m_maximumPeakDurationValid = src.MaximumPeakDurationSpecified;
            m_numberOfFractionsValid = src.NumberOfFractionsSpecified;
            m_timeslicesValid = src.TimeslicesSpecified;
            
            // For infrastructure data, FromSerDouble and FromSerInt get only the value and its
            // flag. Otherwise they also get the FullDefault value and the matching Valid flag,
            // which here equals the serializer flag stored just above.
            if (ContainsInfrastructureData)
            {
                // take the values as they are, do not bother about defaults
                MaximumPeakDuration = FromSerDouble(src.MaximumPeakDuration,
					src.MaximumPeakDurationSpecified
				);
                NumberOfFractions = FromSerInt(src.NumberOfFractions,
					src.NumberOfFractionsSpecified
				);
                Timeslices = FromSerDouble(src.Timeslices,
					src.TimeslicesSpecified
				);
            }
            else
            {
                // if object is not specified, take the value from the defaults, take value from FullDefault
                MaximumPeakDuration = FromSerDouble(src.MaximumPeakDuration,
					src.MaximumPeakDurationSpecified,

					((FractionTriggerModeType)FullDefault).MaximumPeakDuration,
					m_maximumPeakDurationValid
				);
                // Each default lookup casts FullDefault, so a default object of another type
                // throws InvalidCastException and a null one throws NullReferenceException.
                NumberOfFractions = FromSerInt(src.NumberOfFractions,
					src.NumberOfFractionsSpecified,

					((FractionTriggerModeType)FullDefault).NumberOfFractions,
					m_numberOfFractionsValid
				);
                Timeslices = FromSerDouble(src.Timeslices,
					src.TimeslicesSpecified,

					((FractionTriggerModeType)FullDefault).Timeslices,
					m_timeslicesValid
				);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.FractionTriggerModeType sb = (Serializer.FractionTriggerModeType)serObj;

            // One to one match. This code has been generated.
            sb.Mode = MapControlMode(Mode);
            sb.MaximumPeakDuration = MaximumPeakDuration;
            // The Specified flags written are the Mode-derived guards, not the Valid fields read
            // in. Only the current mode's parameter is marked as present, and none is for Off.
            sb.MaximumPeakDurationSpecified = MaximumPeakDurationSpecified; 
            sb.NumberOfFractions = NumberOfFractions;
            sb.NumberOfFractionsSpecified = NumberOfFractionsSpecified; 
            sb.Timeslices = Timeslices;
            sb.TimeslicesSpecified = TimeslicesSpecified; 
        }
		#endregion
		                        
	#endregion

    #region declarations
        #region managed/nested property fields
        /// <summary>
        /// Backing field for Mode; it holds the enum type's default value until the setter or a
        /// copy changes it.
        /// </summary>
        private FractionCollectorTriggerModeEnum m_modeField;
        private double m_maximumPeakDurationField;
        /// <summary>
        /// The three Valid fields hold the Specified flags last read from a serializer object or
        /// copied from another instance; nothing else in this class writes them.
        /// </summary>
        private bool m_maximumPeakDurationValid;
        private int m_numberOfFractionsField;
        private bool m_numberOfFractionsValid;
        private double m_timeslicesField;
        private bool m_timeslicesValid;
        private string m_maximumPeakDuration_UnitField;
        private string m_maximumPeakDuration_FormatStringField;
        private string m_maximumPeakDuration_InputMaskField;
        private string m_numberOfFractions_UnitField;
        private string m_numberOfFractions_FormatStringField;
        private string m_numberOfFractions_InputMaskField;
        private string m_timeslices_UnitField;
        private string m_timeslices_FormatStringField;
        private string m_timeslices_InputMaskField;
        #endregion

        #region specified guard fields
        /// <summary>
        /// Guard fields behind the read-only Specified properties; only
        /// UpdateMaximumPeakDurationSpecified and its two siblings write them, through the private
        /// setters.
        /// </summary>
        private bool m_maximumPeakDurationSpecifiedField;
        private bool m_numberOfFractionsSpecifiedField;
        private bool m_timeslicesSpecifiedField;
        #endregion
    #endregion
	}
}
