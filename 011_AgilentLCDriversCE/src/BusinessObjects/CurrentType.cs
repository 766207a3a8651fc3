/*
 * Holds the current setting of a CE method as a business object: a numeric value plus unit, format
 * string and input mask strings. Its default depends on the configuration's IsMSInstalled. Both
 * constructors cache that flag from the root and then set the default. Later, configuration events
 * refresh the flag and reapply the default in two separate steps. Serialization carries only the
 * numeric value.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.LCDrivers.CE.Serializer;
	using DriverBase=Agilent.DriverBase.DriverBaseBO;


	/// <summary> one current type for CE BO module </summary>
	public sealed class CurrentType : DriverBase.MethodPart, ICurrent
	{
		public CurrentType(CEMethod root, DriverBase.MethodPart.DataType type)
			:base(root, type)
		{
			Init();
		}

		public CurrentType(CEMethod root,
			CurrentType lower,
			CurrentType upper,
			CurrentType fullDefault,
			CurrentType defaultData)
			:base(root, lower, upper, fullDefault, defaultData)
		{
			Init();
		}

		#region backing fields of BO first order properties


		private double m_currentValue;

		private string m_currentValueUnit;

		private string m_currentValueFormatString;

		private string m_currentValueInputMask;

		/// <summary>
		/// Cached copy of the configuration's IsMSInstalled. It starts false and changes only in
		/// UpdateConfigBackingFields.
		/// </summary>
		private bool m_isMSInstalled = false;

		#endregion


		#region configuration dependence
		/// <summary>
		/// Order matters: the flag has to be cached before AdaptLimitsAndDefault reads it.
		/// </summary>
		private void Init()
		{
			UpdateConfigBackingFields();
			AdaptLimitsAndDefault();
		}
		private void UpdateConfigBackingFields()
		{
			// Root must be a CEMethod whose Configuration is available.
			IsMSInstalled	= (this.Root as CEMethod).Configuration.IsMSInstalled;
		}

		/// <summary>
		/// Only refreshes the cached flag. The default is recalculated in OnAdaptToConfig, so until
		/// that runs it still reflects the previous configuration.
		/// </summary>
		protected override void OnConfigChange()
		{
			base.OnConfigChange();
			UpdateConfigBackingFields();
		}

		/// <summary>
		/// Private and raises no change notification; its only reader is AdaptLimitsAndDefault.
		/// </summary>
		private bool IsMSInstalled
		{
			get {return m_isMSInstalled;}
			set
			{
				if(value!= m_isMSInstalled)
				{
					m_isMSInstalled = value;
				}
			}
		}

		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig();
			AdaptLimitsAndDefault();
		}

		#endregion

		#region BO first order properties


		public double CurrentValue
		{
			get
			{
				return m_currentValue;
			}
			set
			{
				if (m_currentValue != value)
				{
					m_currentValue = value;
					OnPropertyChanged("CurrentValue");
				}
			}
		}
		[DriverBase.IncludeIntoReport(false)]
		[DriverBase.NoLimitCheck(true)]
		public string CurrentValue_Unit
		{
			get
			{
				return m_currentValueUnit;
			}
			set
			{
				if (m_currentValueUnit != value)
				{
					m_currentValueUnit = value;
					OnPropertyChanged("CurrentValue_Unit");
				}
			}
		}
		[DriverBase.IncludeIntoReport(false)]
		[DriverBase.NoLimitCheck(true)]
		public string CurrentValue_FormatString
		{
			get
			{
				return m_currentValueFormatString;
			}
			set
			{
				if (m_currentValueFormatString != value)
				{
					m_currentValueFormatString = value;
					OnPropertyChanged("CurrentValue_FormatString");
				}
			}
		}
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string CurrentValue_InputMask
		{
			get
			{
				return m_currentValueInputMask;
			}
			set
			{
				if (m_currentValueInputMask != value)
				{
					m_currentValueInputMask = value;
					OnPropertyChanged("CurrentValue_InputMask");
				}
			}
		}

		#endregion

		#region Handling of dependency on limits/default for first order properties


		private void AdaptLimitsAndDefault()
		{
			// Only Default and FullDefault instances get a configuration-dependent value: 50.0
			// when IsMSInstalled is true, otherwise 300.0. Any other data type keeps its value. A
			// switch from 300.0 to 50.0 raises CurrentValue, while reassigning the same number
			// raises nothing.
			switch(TypeOfData)
			{
				case DriverBase.MethodPart.DataType.Default:
				case DriverBase.MethodPart.DataType.FullDefault:
					CurrentValue = IsMSInstalled ? 50.0 : 300.0;
					break;
			}
		}


		#endregion


		#region serializer type mapping


		/// <summary>
		/// creates the serializer object
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.CE.Serializer.CurrentType();
		}
	
		/// <summary> copy from another BO of the same type </summary>
		protected override void OnCopyFrom(DriverBase.IBusinessObject src) 
		{
			base.OnCopyFrom (src);

			CurrentType csrc = src as CurrentType;
			this.CurrentValue = csrc.CurrentValue;
			this.CurrentValue_Unit = csrc.CurrentValue_Unit;
			this.CurrentValue_FormatString = csrc.CurrentValue_FormatString;
			this.CurrentValue_InputMask = csrc.CurrentValue_InputMask;
		}
		/// <summary> conversion from serializable type to BO: copy from serializable type </summary>
		protected override void OnCopyFromSerializer(object serObj) 
		{
			base.OnCopyFromSerializer (serObj);
			
			Agilent.LCDrivers.CE.Serializer.CurrentType s = serObj as Agilent.LCDrivers.CE.Serializer.CurrentType; 
			// Only the value is read back; the unit, format string and input mask keep their
			// current contents.
			this.CurrentValue = DriverBase.BusinessObject.FromSerDouble(s.CurrentValue);
		}
		/// <summary> conversion from BO to serializable type: copy to serializable type </summary>
		protected override void OnCopyToSerializer(object serObj) 
		{
			base.OnCopyToSerializer (serObj);

			Agilent.LCDrivers.CE.Serializer.CurrentType d = serObj as Agilent.LCDrivers.CE.Serializer.CurrentType;
			d.CurrentValue= this.CurrentValue;
		} 

		#endregion
	}
}
