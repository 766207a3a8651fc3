/*
 * Holds the diagnostic RunStart and RunStop parts of a column compartment cluster, and the
 * not-ready limit part of its method. The diagnostic object owns two RunStartStopType children,
 * registered as nested objects, and one flag for each child that records whether it is present.
 * NotifyRunStart and NotifyRunStop change those flags. Serialization then writes each child
 * together with its flag, and reading a serializer object sets each flag from whether the child
 * element exists. The limit type copies its values to and from another instance, a serializer
 * object and a single-module column compartment limit. It also checks its value against the left
 * temperature control's limits. Setters raise change notifications only when the value really
 * changes.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	using System;
	using System.Collections.Generic;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO;

	#region ColumnCompClusterDiag

	public sealed class ColumnCompClusterDiag : LCDiagBaseType, IColumnCompClusterDiag
	{
		/// <summary>
		/// These fields back RunStartSpecified and RunStopSpecified. They stay false until
		/// NotifyRunStart, NotifyRunStop or one of the copy methods sets them.
		/// </summary>
		private bool m_runStartValid;
		private bool m_runStopValid;

		#region Constructors
		/// <summary>
		/// Both children are created with this object as their root and are then registered at
		/// once. RunStart and RunStop have no setters, so these same instances are used for the
		/// whole lifetime of the object.
		/// </summary>
		public ColumnCompClusterDiag(ColumnCompClusterConfig configuration)
			: base(configuration)
		{
			this.runStartField = new RunStartStopType(this);
			this.runStopField = new RunStartStopType(this);

			this.RegisterNestedObject(this.runStartField);
			this.RegisterNestedObject(this.runStopField);
		}
		/// <summary>
		/// This constructor sets up the children the same way as the single-argument constructor.
		/// The defaults object goes only to the base, and OnCopyFromSerializer later reads the
		/// default children from this.Default.
		/// </summary>
		public ColumnCompClusterDiag(ColumnCompClusterConfig configuration, ColumnCompClusterDiag defaultData)
			: base(configuration, defaultData)
		{
			this.runStartField = new RunStartStopType(this);
			this.runStopField = new RunStartStopType(this);

			this.RegisterNestedObject(this.runStartField);
			this.RegisterNestedObject(this.runStopField);
		}
		#endregion

		#region AutoGenProperties
		private RunStartStopType runStartField;

		public RunStartStopType RunStart
		{
			get { return this.runStartField; }
		}

		IRunStartStop IColumnCompClusterDiag.RunStart
		{
			get { return this.RunStart; }
		}

		/// <summary>
		/// The setter is private, so the flag changes only through NotifyRunStart, NotifyRunStop
		/// and the copy methods. PropertyChanged is raised only when the value flips.
		/// </summary>
		public bool RunStartSpecified
		{
			get { return this.m_runStartValid; }
			private set
			{
				if (this.m_runStartValid != value)
				{
					this.m_runStartValid = value;
					this.OnPropertyChanged("RunStartSpecified");
				}
			}
		}

		private RunStartStopType runStopField;

		public RunStartStopType RunStop
		{
			get { return this.runStopField; }
		}

		IRunStartStop IColumnCompClusterDiag.RunStop
		{
			get { return this.RunStop; }
		}

		public bool RunStopSpecified
		{
			get { return this.m_runStopValid; }
			private set
			{
				if (this.m_runStopValid != value)
				{
					this.m_runStopValid = value;
					this.OnPropertyChanged("RunStopSpecified");
				}
			}
		}
		#endregion
		#region  ManualCodeSections
		/// <summary>
		/// Starting a run clears the stop flag and sets the start flag. For example, after
		/// NotifyRunStart the flags are (start true, stop false), and a later NotifyRunStop gives
		/// (true, true).
		/// </summary>
		public void NotifyRunStart()
		{
			this.RunStopSpecified = false;
			this.RunStartSpecified = true;
		}
		/// <summary>
		/// Only the stop flag is set and the start flag keeps its value. A stop with no earlier
		/// start therefore gives (false, true).
		/// </summary>
		public void NotifyRunStop()
		{
			this.RunStopSpecified = true;
		}
		#endregion
		#region BusinessObject specific Methods
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag();
		}

		/// <summary>
		/// The flags are copied before the children. The cast throws InvalidCastException if src is
		/// another type.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			ColumnCompClusterDiag source = (ColumnCompClusterDiag)src;
			this.RunStartSpecified = source.RunStartSpecified;
			this.RunStopSpecified = source.RunStopSpecified;

			this.RunStart.CopyFrom(source.RunStart);
			this.RunStop.CopyFrom(source.RunStop);
		}
		
		/// <summary>
		/// Each flag is set from whether the matching child element exists in the serializer
		/// object, so a null element marks that part as unspecified. FromSerObject gets the
		/// matching child of the Default object along with that flag.
		/// </summary>
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag serLocal =
				(Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag)serObj;
			this.RunStartSpecified = serLocal.RunStart != null;
			this.RunStopSpecified = serLocal.RunStop != null;

			BusinessObject.FromSerObject(this.RunStart, serLocal.RunStart, ((ColumnCompClusterDiag)this.Default).RunStart, this.RunStartSpecified);
			BusinessObject.FromSerObject(this.RunStop, serLocal.RunStop, ((ColumnCompClusterDiag)this.Default).RunStop, this.RunStopSpecified);
		}

		/// <summary>
		/// ToSerObject receives each child together with its Specified flag, so what is written
		/// depends on the flags that NotifyRunStart and NotifyRunStop left behind.
		/// </summary>
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			
			Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag serLocal =
				(Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterDiag)serObj;

			serLocal.RunStart = BusinessObject.ToSerObject<Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType>(this.RunStart, this.RunStartSpecified);
			serLocal.RunStop = BusinessObject.ToSerObject<Agilent.LCDrivers.ColumnCompCluster.Serializer.RunStartStopType>(this.RunStop, this.RunStopSpecified);
		}
		#endregion
	}

	#endregion


	#region ColumnCompNotReadyLimitType

	/// <summary>
	/// Method part for the not-ready limit. It holds an on/off switch, a numeric value, and display
	/// metadata for that value: unit, format string and input mask.
	/// </summary>
	public sealed class ColumnCompNotReadyLimitType : MethodPart, IColumnCompNotReadyLimit
	{
		#region Constructors
		public ColumnCompNotReadyLimitType(ColumnCompClusterMethod root, DataType type)
			: base(root, type)
		{
		}

		public ColumnCompNotReadyLimitType(ColumnCompClusterMethod root,
								  ColumnCompNotReadyLimitType lower,
								  ColumnCompNotReadyLimitType upper,
								  ColumnCompNotReadyLimitType fullDefault,
								  ColumnCompNotReadyLimitType defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}
		#endregion

		#region AutoGenProperties
		private bool m_notReadyLimitOn;

		public bool NotReadyLimitOn
		{
			get { return this.m_notReadyLimitOn; }
			set
			{
				if (this.m_notReadyLimitOn != value)
				{
					this.m_notReadyLimitOn = value;
					this.OnPropertyChanged("NotReadyLimitOn");
				}
			}
		}

		private double m_notReadyLimitValue;

		public double NotReadyLimitValue
		{
			get { return this.m_notReadyLimitValue; }
			set
			{
				if (this.m_notReadyLimitValue != value)
				{
					this.m_notReadyLimitValue = value;
					this.OnPropertyChanged("NotReadyLimitValue");
				}
			}
		}

        /// <summary>
        /// This property is derived: the value counts as specified exactly when the limit is on,
        /// and there is no separate backing flag.
        /// </summary>
        public bool NotReadyLimitValueSpecified
        {
            get { return this.NotReadyLimitOn; }
        }
		private string m_notReadyLimitValueUnit;

		/// <summary>
		/// This property and the next two carry display metadata for NotReadyLimitValue. They are
		/// marked to be left out of reports and limit checks.
		/// </summary>
		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string NotReadyLimitValue_Unit
		{
			get { return this.m_notReadyLimitValueUnit; }
			set
			{
				if (this.m_notReadyLimitValueUnit != value)
				{
					this.m_notReadyLimitValueUnit = value;
					this.OnPropertyChanged("NotReadyLimitValue_Unit");
				}
			}
		}

		private string m_notReadyLimitValueFormatString;

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string NotReadyLimitValue_FormatString
		{
			get { return this.m_notReadyLimitValueFormatString; }
			set
			{
				if (this.m_notReadyLimitValueFormatString != value)
				{
					this.m_notReadyLimitValueFormatString = value;
					this.OnPropertyChanged("NotReadyLimitValue_FormatString");
				}
			}
		}

		private string m_notReadyLimitValueInputMask;

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string NotReadyLimitValue_InputMask
		{
			get { return this.m_notReadyLimitValueInputMask; }
			set
			{
				if (this.m_notReadyLimitValueInputMask != value)
				{
					this.m_notReadyLimitValueInputMask = value;
					this.OnPropertyChanged("NotReadyLimitValue_InputMask");
				}
			}
		}
		#endregion

		#region TypeSpecificMethodsAndProperties

		/// <summary>
		/// Listeners are notified that NotReadyLimitValueSpecified changed whenever NotReadyLimitOn
		/// changes, because the derived property has no setter that could raise its own notice. The
		/// base is notified first.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				case "NotReadyLimitOn":
					this.OnPropertyChanged("NotReadyLimitValueSpecified");
					break;
			}
		}
		#endregion
		#region BusinessObject specific Methods

		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType();
		}

		/// <summary>
		/// Copies from the single-module column compartment type. Every value is copied, whatever
		/// NotReadyLimitOn is.
		/// </summary>
		internal void CopyFromColumnComp(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompNotReadyLimitType src)
		{
			this.NotReadyLimitOn = src.NotReadyLimitOn;
			this.NotReadyLimitOn = src.NotReadyLimitOn;
			this.NotReadyLimitValue = src.NotReadyLimitValue;
			this.NotReadyLimitValue_Unit = src.NotReadyLimitValue_Unit;
			this.NotReadyLimitValue_FormatString = src.NotReadyLimitValue_FormatString;
			this.NotReadyLimitValue_InputMask = src.NotReadyLimitValue_InputMask;
		}

		/// <summary>
		/// All five values are copied. The cast throws if src is not this type.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			ColumnCompNotReadyLimitType source = (ColumnCompNotReadyLimitType)src;
			this.NotReadyLimitOn = source.NotReadyLimitOn;
			this.NotReadyLimitValue = source.NotReadyLimitValue;
			this.NotReadyLimitValue_Unit = source.NotReadyLimitValue_Unit;
			this.NotReadyLimitValue_FormatString = source.NotReadyLimitValue_FormatString;
			this.NotReadyLimitValue_InputMask = source.NotReadyLimitValue_InputMask;

		}

		/// <summary>
		/// NotReadyLimitOn must be read first, because NotReadyLimitValueSpecified is passed in the
		/// else branch and is derived from it.
		/// </summary>
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType serLocal =
				(Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType)serObj;

			this.NotReadyLimitOn = FromSerBool(serLocal.NotReadyLimitOn);

			// For infrastructure data the value is taken from the serializer object as given.
			// Otherwise FromSerDouble also receives the FullDefault's value and the current
			// specified flag.
			if (base.ContainsInfrastructureData)
			{
				this.NotReadyLimitValue = FromSerDouble(serLocal.NotReadyLimitValue, serLocal.NotReadyLimitValueSpecified);
			}
			else
			{
				this.NotReadyLimitValue = FromSerDouble(serLocal.NotReadyLimitValue, serLocal.NotReadyLimitValueSpecified,
					((ColumnCompNotReadyLimitType)this.FullDefault).NotReadyLimitValue, this.NotReadyLimitValueSpecified);
			}
		}

		/// <summary>
		/// Only the switch, the specified flag and the value are written. The unit, format string
		/// and input mask are not put into the serializer object.
		/// </summary>
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType serLocal =
				(Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType)serObj;

			serLocal.NotReadyLimitOn = this.NotReadyLimitOn;
			serLocal.NotReadyLimitValueSpecified = this.NotReadyLimitValueSpecified;
			serLocal.NotReadyLimitValue = this.m_notReadyLimitValue;
		}

		/// <summary>
		/// The switch is always copied. The value and its metadata are copied only if the
		/// destination reports its own value as specified, and that check runs after the switch has
		/// already been set on the destination.
		/// </summary>
		internal void CopyToColumnComp(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompNotReadyLimitType destNotReadyLimit)
		{
			destNotReadyLimit.NotReadyLimitOn = this.NotReadyLimitOn;
			if (destNotReadyLimit.NotReadyLimitValueSpecified)
			{
				destNotReadyLimit.NotReadyLimitValue = this.m_notReadyLimitValue;
				destNotReadyLimit.NotReadyLimitValue_FormatString = this.NotReadyLimitValue_FormatString;
				destNotReadyLimit.NotReadyLimitValue_InputMask = this.NotReadyLimitValue_InputMask;
				destNotReadyLimit.NotReadyLimitValue_Unit = this.NotReadyLimitValue_Unit;
			}
		}
		
		/// <summary>
		/// For infrastructure data, after the base adaptation runs, the root's
		/// PossibleColumnCompMethods sets up this part for its TypeOfData.
		/// </summary>
		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig ();
			if (base.ContainsInfrastructureData)
			{
				ColumnCompInfrastructureMethods methods = ((ColumnCompClusterMethod)this.Root).PossibleColumnCompMethods;
				methods.SetColumnCompNotReadyLimit(this, this.TypeOfData);
			}
		}
		/// <summary>
		/// No error is added when the limit is off. Otherwise the value is tested against the
		/// LeftTemperatureControl not-ready limit values of lowerLimits and upperLimits, and any
		/// error uses the lower limit's unit. Example: with bounds 0.5 and 5, a value of 8 adds one
		/// error.
		/// </summary>
		internal void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors, Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnCompMethod lowerLimits, Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnCompMethod upperLimits)
		{
			if (!this.NotReadyLimitValueSpecified)
			{
				return;
			}
			if (!ColumnCompClusterMethod.IsInsideLimitsDouble(
				this.NotReadyLimitValue,
				lowerLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue,
				upperLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue))
			{
				errors.Add(ColumnCompClusterMethod.CreateValidationError(
					"NotReadyLimitValue", this.NotReadyLimitValue,
					lowerLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue,
					upperLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue,
					lowerLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue_Unit,
					this, this.Root));
			}
		}
		#endregion
	}

	#endregion
}
