/*
 * Holds the lower current limit alarm of a CE method as a business object: an alarm mode, a limit
 * value, and the limit value's unit, format string and input mask. Each setter raises a change
 * notification only when the value actually differs. A mode change also announces
 * CurrentLowerLimitValueSpecified, which is true only for mode LimitSet while the owning CEMethod
 * has UseElectric set. Conversion to and from the serializer object maps the mode between the two
 * enums and carries only the mode, the value and the Specified flag.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using System;
	using System.Xml.Serialization;
	using Agilent.LCDrivers.CE.Serializer;
	using DriverBase=Agilent.DriverBase.DriverBaseBO;

	/// <summary> one current lower limit alarm type for CE BO module </summary>
	public sealed class CurrentLowerLimitAlarmType : DriverBase.MethodPart, ICurrentLowerLimitAlarm
	{
        #region map to/from serializer type members
        /// <summary>
        /// Maps the serializer's mode to the business object enum; only Off and LimitSet are
        /// accepted, and any other value, such as an integer cast to the enum, throws.
        /// </summary>
        static CurrentLowerLimitAlarmModeEnum MapAlarmMode(Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum.Off:
                    return CurrentLowerLimitAlarmModeEnum.Off;

                case Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum.LimitSet:
                    return CurrentLowerLimitAlarmModeEnum.LimitSet;

                default:
                    throw new Exception("invalid CurrentLowerLimitAlarmModeEnum");
            }
        }
        /// <summary>
        /// Reverse mapping used when writing the serializer object, with the same two accepted
        /// values.
        /// </summary>
        static Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum MapAlarmMode(CurrentLowerLimitAlarmModeEnum src)
        {
            switch (src)
            {
                case CurrentLowerLimitAlarmModeEnum.Off:
                    return Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum.Off;

                case CurrentLowerLimitAlarmModeEnum.LimitSet:
                    return Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum.LimitSet;

                default:
                    throw new Exception("invalid CurrentLowerLimitAlarmModeEnum");
            }
        }

        #endregion

		/// <summary>
		/// Unlike the full constructor, this one does not subscribe to the root's PropertyChanged,
		/// so instances built this way are not re-announced when the root changes.
		/// </summary>
		public CurrentLowerLimitAlarmType(CEMethod root, DriverBase.MethodPart.DataType type)
			:base(root, type)
		{
		}

		public CurrentLowerLimitAlarmType(CEMethod root,
			CurrentLowerLimitAlarmType lower,
			CurrentLowerLimitAlarmType upper,
			CurrentLowerLimitAlarmType fullDefault,
			CurrentLowerLimitAlarmType defaultData)
			:base(root,lower, upper, fullDefault, defaultData)
		{
			// Subscribes to every property change of the root, not a chosen one, because
			// CurrentLowerLimitValueSpecified reads the root's UseElectric.
			root.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(root_PropertyChanged);
		}

		private void root_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Re-raising the mode name goes through the override below, which also raises
			// CurrentLowerLimitValueSpecified; the mode itself is left unchanged.
			OnPropertyChanged("CurrentLowerLimitAlarmMode");
		}

		#region backing fields of BO first order properties


		private CurrentLowerLimitAlarmModeEnum m_currentLowerLimitAlarmMode;

		private double m_currentLowerLimitValue;

		private string m_currentLowerLimitValueUnit;

		private string m_currentLowerLimitValueFormatString;

		private string m_currentLowerLimitValueInputMask;

		#endregion

		#region BO first order properties


		public CurrentLowerLimitAlarmModeEnum CurrentLowerLimitAlarmMode
		{
			get
			{
				return m_currentLowerLimitAlarmMode;
			}
			set
			{
				if (m_currentLowerLimitAlarmMode != value)
				{
					m_currentLowerLimitAlarmMode = value;
					OnPropertyChanged("CurrentLowerLimitAlarmMode");
				}
			}
		}

		public double CurrentLowerLimitValue
		{
			get
			{
				return m_currentLowerLimitValue;
			}
			set
			{
				if (m_currentLowerLimitValue != value)
				{
					m_currentLowerLimitValue = value;
					OnPropertyChanged("CurrentLowerLimitValue");
				}
			}
		}
		/// <summary>
		/// Derived and read-only. For example, LimitSet with UseElectric false gives false, and Off
		/// gives false whatever UseElectric is. Root must be a CEMethod.
		/// </summary>
		public bool CurrentLowerLimitValueSpecified
		{
			get
			{
				return CurrentLowerLimitAlarmMode == CurrentLowerLimitAlarmModeEnum.LimitSet && ((Root as CEMethod).UseElectric);
			}
		}
		/// <summary>
		/// The unit, format string and input mask skip limit checks and stay out of reports;
		/// OnCopyFrom copies them, but the serializer methods do not.
		/// </summary>
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string CurrentLowerLimitValue_Unit
		{
			get
			{
				return m_currentLowerLimitValueUnit;
			}
			set
			{
				if (m_currentLowerLimitValueUnit != value)
				{
					m_currentLowerLimitValueUnit = value;
					OnPropertyChanged("CurrentLowerLimitValue_Unit");
				}
			}
		}
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string CurrentLowerLimitValue_FormatString
		{
			get
			{
				return m_currentLowerLimitValueFormatString;
			}
			set
			{
				if (m_currentLowerLimitValueFormatString != value)
				{
					m_currentLowerLimitValueFormatString = value;
					OnPropertyChanged("CurrentLowerLimitValue_FormatString");
				}
			}
		}
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string CurrentLowerLimitValue_InputMask
		{
			get
			{
				return m_currentLowerLimitValueInputMask;
			}
			set
			{
				if (m_currentLowerLimitValueInputMask != value)
				{
					m_currentLowerLimitValueInputMask = value;
					OnPropertyChanged("CurrentLowerLimitValue_InputMask");
				}
			}
		}

		#endregion

		#region Handling of dependency on limits/default for first order properties

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged (propertyName);
			// Specified has no setter, so a mode change is where its listeners learn it may have
			// changed.
			if (propertyName == "CurrentLowerLimitAlarmMode")
			{
				OnPropertyChanged("CurrentLowerLimitValueSpecified");
			}
		}
		#endregion

		#region serializer type mapping


		/// <summary>
		/// creates the serializer object
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType();
		}
	
		/// <summary> copy from another BO of the same type </summary>
		protected override void OnCopyFrom(DriverBase.IBusinessObject src) 
		{
			base.OnCopyFrom (src);

			CurrentLowerLimitAlarmType csrc = src as CurrentLowerLimitAlarmType;
			// Goes through the public setters, so each differing property raises its own
			// notification, and the mode change also raises Specified.
			this.CurrentLowerLimitAlarmMode = csrc.CurrentLowerLimitAlarmMode;
			this.CurrentLowerLimitValue = csrc.CurrentLowerLimitValue;
			this.CurrentLowerLimitValue_Unit = csrc.CurrentLowerLimitValue_Unit;
			this.CurrentLowerLimitValue_FormatString = csrc.CurrentLowerLimitValue_FormatString;
			this.CurrentLowerLimitValue_InputMask = csrc.CurrentLowerLimitValue_InputMask;
		}
		/// <summary> conversion from serializable type to BO: copy from serializable type </summary>
		protected override void OnCopyFromSerializer(object serObj) 
		{
			base.OnCopyFromSerializer (serObj);
			
			Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType s = serObj as Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType;
			// The mode must be loaded first, because the else branch below reads
			// this.CurrentLowerLimitValueSpecified, which depends on it.
			this.CurrentLowerLimitAlarmMode = DriverBase.BusinessObject.FromSerEnum<CurrentLowerLimitAlarmModeEnum>(MapAlarmMode (s.CurrentLowerLimitAlarmMode));
			// With infrastructure data, only the serialized value and its flag are passed.
			// Otherwise FromSerDouble also gets the full default's value and this object's own
			// Specified flag.
			if (ContainsInfrastructureData)
			{
				this.CurrentLowerLimitValue = DriverBase.BusinessObject.FromSerDouble(s.CurrentLowerLimitValue, s.CurrentLowerLimitValueSpecified);
			}
			else
			{
				this.CurrentLowerLimitValue = DriverBase.BusinessObject.FromSerDouble(s.CurrentLowerLimitValue, s.CurrentLowerLimitValueSpecified, ((CurrentLowerLimitAlarmType)(this.FullDefault)).CurrentLowerLimitValue, this.CurrentLowerLimitValueSpecified);
			}
		}
		/// <summary> conversion from BO to serializable type: copy to serializable type </summary>
		protected override void OnCopyToSerializer(object serObj) 
		{
			base.OnCopyToSerializer (serObj);

			Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType d = serObj as Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType;
			d.CurrentLowerLimitAlarmMode = MapAlarmMode(this.CurrentLowerLimitAlarmMode);
			
			// The flag is computed rather than stored, so it is written false whenever the mode is
			// Off or UseElectric is unset, even though the value below is still copied.
			d.CurrentLowerLimitValueSpecified = this.CurrentLowerLimitValueSpecified;

			d.CurrentLowerLimitValue = this.CurrentLowerLimitValue;
		} 

		#endregion
	}
}
