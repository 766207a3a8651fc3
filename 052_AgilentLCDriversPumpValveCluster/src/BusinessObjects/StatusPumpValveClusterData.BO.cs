using System.Xml.Serialization;

using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// business object implementation
    /// </summary>
    public sealed class StatusSolventElementType : global::Agilent.DriverBase.DriverBaseBO.StatusPart, IStatusSolventElement
    {

		#region fields
		private int m_pumpChannel;
		private int m_internalSSVPosition;
		private int m_valvePosition;
		private string m_solventName;
		private bool m_multiplexedF;
		private bool m_used;
		private double m_percentage;
		private string m_percentageUnit;
		private string m_percentageFormatString;
		private string m_percentageInputMask;
    	#endregion

        #region construction and destruction

		/// <summary>
		/// default constructor
		/// </summary>
		public StatusSolventElementType(PumpValveClusterStatus root) : base(root)
		{
        }

		/// <summary>
		/// initializing constructor
		/// </summary>
		public StatusSolventElementType(PumpValveClusterStatus root, StatusSolventElementType defaultData) : base(root)
		{
        }
    	#endregion

        #region properties

        public int PumpChannel
        {
            get { return m_pumpChannel; }
			set
			{
				// All setters follow the same pattern: the field is stored first and the
				// notification is raised only on a real change, so handlers read the new value and
				// repeated assignments stay silent.
				if (m_pumpChannel != value)
				{
					m_pumpChannel = value;
					OnPropertyChanged("PumpChannel");
				}
			}
       }

        public int InternalSSVPosition
        {
            get { return m_internalSSVPosition; }
			set
			{
				if (m_internalSSVPosition != value)
				{
					m_internalSSVPosition = value;
					OnPropertyChanged("InternalSSVPosition");
				}
			}
       }

        public int ValvePosition
        {
            get { return m_valvePosition; }
			set
			{
				if (m_valvePosition != value)
				{
					m_valvePosition = value;
					OnPropertyChanged("ValvePosition");
				}
			}
       }

        public string SolventName
        {
            get { return m_solventName; }
			set
			{
				// String inequality compares by value, so assigning an equal string held in a
				// different instance does not notify; going between null and a non-null value
				// does.
				if (m_solventName != value)
				{
					m_solventName = value;
					OnPropertyChanged("SolventName");
				}
			}
       }

        public bool Multiplexed
        {
            get { return m_multiplexedF; }
			set
			{
				if (m_multiplexedF != value)
				{
					m_multiplexedF = value;
					OnPropertyChanged("Multiplexed");
				}
			}
       }

        public bool Used
        {
            get { return m_used; }
			set
			{
				if (m_used != value)
				{
					m_used = value;
					OnPropertyChanged("Used");
				}
			}
       }

        public double Percentage
        {
            get { return m_percentage; }
			set
			{
				// Exact double comparison: any difference, however small, counts as a change and
				// raises a notification, while an assignment of the identical value raises none.
				if (m_percentage != value)
				{
					m_percentage = value;
					OnPropertyChanged("Percentage");
				}
			}
       }


		/// <summary>
		/// The metadata properties for Percentage are excluded from limit checking and reports;
		/// their setters notify like the others.
		/// </summary>
		[global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
		[global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
		public string Percentage_Unit
  		{
			get { return m_percentageUnit; }
			set
			{
				if (m_percentageUnit != value)
				{
					m_percentageUnit = value;
					OnPropertyChanged("Percentage_Unit");
				}
			}
		}

		[global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
		[global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
		public string Percentage_FormatString
  		{
			get { return m_percentageFormatString; }
			set
			{
				if (m_percentageFormatString != value)
				{
					m_percentageFormatString = value;
					OnPropertyChanged("Percentage_FormatString");
				}
			}
		}
		[global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
		[global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
		public string Percentage_InputMask
  		{
			get { return m_percentageInputMask; }
			set
			{
				if (m_percentageInputMask != value)
				{
					m_percentageInputMask = value;
					OnPropertyChanged("Percentage_InputMask");
				}
			}
		}

		#endregion

        #region BO specific overrides

        /// <summary>
        /// the overridden method creating the corresponding serializer object.
        /// </summary>
        /// <returns>serializer object for business object</returns>
        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType();
        }

        /// <summary>
        /// copy all properties of the object given in the parameter to the current instance.
        /// </summary>
        /// <param name="src">source object to copy properties from</param>
		protected override void OnCopyFrom(global::Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not a StatusSolventElementType.
            StatusSolventElementType source = (StatusSolventElementType)src;
			// Each assignment goes through a property setter, so listeners get one change
			// notification for every property whose value actually differs, in the order of these
			// lines.
			this.PumpChannel = source.PumpChannel;
			this.InternalSSVPosition = source.InternalSSVPosition;
			this.ValvePosition = source.ValvePosition;
			this.SolventName = source.SolventName;
			this.Multiplexed = source.Multiplexed;
			this.Percentage = source.Percentage;
			this.Used = source.Used;
			// Unlike the serializer copy, this object-to-object copy also carries the three
			// Percentage_ display strings.
			this.Percentage_FormatString = source.Percentage_FormatString;
			this.Percentage_InputMask = source.Percentage_InputMask;
			this.Percentage_Unit = source.Percentage_Unit;
        }

        /// <summary>
        /// This method is used to copy the properties of the serializer object
        /// to the corresponding properties.
        /// </summary>
        /// <param name="serObj">serializer object that should be used to fill the
        /// properties of the current instance</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast throws InvalidCastException if serObj is not the serializer type built by
            // CreateSerializerObject.
            global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType source = (global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType)serObj;
			this.PumpChannel = source.PumpChannel;
			this.InternalSSVPosition = source.InternalSSVPosition;
			this.ValvePosition = source.ValvePosition;
			// SolventName, Percentage and Used go through the FromSer helpers, while the integer
			// fields and Multiplexed are copied directly.
			this.SolventName = FromSerString(source.SolventName);
			this.Multiplexed = source.Multiplexed;
			this.Percentage = FromSerDouble(source.Percentage);
			// The three Percentage_ display strings are not read from the serializer object, so
			// they keep whatever values this instance already holds.
			this.Used = FromSerBool(source.Used);
        }

        /// <summary>
        /// This method is used to copy the properties of the current instance
        /// to the serializer object.
        /// </summary>
        /// <param name="serObj">serializer object that should be filled
        /// with the properties of the current object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // Only the seven status values are written; Percentage_Unit, Percentage_FormatString
            // and Percentage_InputMask are left out of serialized form.
            global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType destination = (global::Agilent.LCDrivers.PumpValveCluster.Serializer.StatusSolventElementType)serObj;
			destination.PumpChannel = this.PumpChannel;
			destination.InternalSSVPosition = this.InternalSSVPosition;
			destination.ValvePosition = this.ValvePosition;
			destination.SolventName = ToSerString(this.SolventName);
			destination.Percentage = this.Percentage;
			destination.Used = this.Used;
			destination.Multiplexed = this.Multiplexed; 
        }

        #endregion

    }



    /// <summary>
    /// business object implementation
    /// </summary>
    public sealed class StatusEmulationType : DriverBase.DriverBaseBO.StatusPart, LCDrivers.Pump.BusinessObjects.IStatusEmulationType
    {
    	
    	#region fields
    	private string m_displayText;
    	private bool m_isTrialVersion;
    	private string m_trialVersionDescription;
    	private bool m_isActive;
    	#endregion
    
        #region construction and destruction

    	/// <summary>
    	/// default constructor
    	/// </summary>
    	public StatusEmulationType(PumpValveClusterStatus root) : base(root)
    	{
        }

    	/// <summary>
    	/// initializing constructor
    	/// </summary>
    	public StatusEmulationType(PumpValveClusterStatus root, StatusEmulationType defaultData) : base(root)
    	{
        }
        #endregion
    
        #region properties
    
    	public string DisplayText
    	{
    		get { return m_displayText; }
    		set
    		{
    			if (m_displayText != value)
    			{
    				m_displayText = value;
    				OnPropertyChanged("DisplayText");
    			}
    		}
    	}
    	
    	public bool IsTrialVersion
    	{
    		get { return m_isTrialVersion; }
    		set
    		{
    			if (m_isTrialVersion != value)
    			{
    				m_isTrialVersion = value;
    				OnPropertyChanged("IsTrialVersion");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Derived flag that mirrors IsTrialVersion; it is passed to ToSerString when
    	/// TrialVersionDescription is written out, so the description is tied to the trial status
    	/// in serialized form.
    	/// </summary>
    	public bool TrialVersionDescriptionSpecified
    	{
    		get { return IsTrialVersion; }
    	}
    	
    	public string TrialVersionDescription
    	{
    		get { return m_trialVersionDescription; }
    		set
    		{
    			if (m_trialVersionDescription != value)
    			{
    				m_trialVersionDescription = value;
    				OnPropertyChanged("TrialVersionDescription");
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Sets an emulated module active or in-active.
    	/// </summary>
    	public bool IsActive
    	{
    		get { return m_isActive; }
    		set
    		{
    			if (m_isActive != value)
    			{
    				m_isActive = value;
    				OnPropertyChanged("IsActive");
    			}
    		}
    	}

    	#endregion
    
        #region BO specific overrides
    
        /// <summary>
        /// the overridden method creating the corresponding serializer object.
        /// </summary>
        /// <returns>serializer object for business object</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType();
        }
    
        /// <summary>
        /// copy all properties of the object given in the parameter to the current instance.
        /// </summary>
        /// <param name="src">source object to copy properties from</param>
		protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
    
            // The cast throws InvalidCastException if src is not a StatusEmulationType.
            StatusEmulationType source = (StatusEmulationType)src;
    		DisplayText = source.DisplayText;
    		// Setting IsTrialVersion also raises a notification for
    		// TrialVersionDescriptionSpecified through the OnPropertyChanged override.
    		IsTrialVersion = source.IsTrialVersion;
    		TrialVersionDescription = source.TrialVersionDescription;
    		IsActive = source.IsActive;
        }
    
        /// <summary>
        /// This method is used to copy the properties of the serializer object
        /// to the corresponding properties.
        /// </summary>
        /// <param name="serObj">serializer object that should be used to fill the
        /// properties of the current instance</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
    
            Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType source = (Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType)serObj;
    		DisplayText = FromSerString(source.DisplayText);
    		IsTrialVersion = source.IsTrialVersion;
    		// The description is taken from the serializer object as is, without FromSerString,
    		// unlike DisplayText above.
    		TrialVersionDescription = source.TrialVersionDescription;
    		IsActive = source.IsActive;
        }
    
        /// <summary>
        /// This method is used to copy the properties of the current instance
        /// to the serializer object.
        /// </summary>
        /// <param name="serObj">serializer object that should be filled
        /// with the properties of the current object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
    
            Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType destination = (Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationType)serObj;
            destination.DisplayText = ToSerString(this.DisplayText);
            destination.IsTrialVersion = this.IsTrialVersion;
            // Unlike DisplayText, the description is converted together with its Specified flag,
            // so whether it is written depends on IsTrialVersion as well as on its own value.
            destination.TrialVersionDescription = ToSerString(TrialVersionDescription, TrialVersionDescriptionSpecified);
            destination.IsActive = this.IsActive;
        }

        /// <summary>
        /// Re-raises a change for TrialVersionDescriptionSpecified whenever IsTrialVersion changes,
        /// because that property has no field or setter of its own and would otherwise never notify
        /// listeners. The recursive call ends after one step, since the derived name does not match
        /// "IsTrialVersion" again.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if(propertyName == "IsTrialVersion")
            {
                OnPropertyChanged("TrialVersionDescriptionSpecified");
            }
        }

        
        #endregion
    
    
    }
}

//------------------------------------------------------------------------------
// end of file
