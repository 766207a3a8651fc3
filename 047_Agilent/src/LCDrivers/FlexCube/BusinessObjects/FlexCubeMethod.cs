/*
 * Holds a method for a module with a pump, a solvent selection valve and left and right valve
 * heads, and keeps it in step with the module configuration. Both constructors create and register
 * four nested parts, then read from the configuration, for each part, a Supported flag that is
 * copied into a Specified flag. A separate Valid flag per part records whether that part's data is
 * present. The consistency check reports mismatches between Specified and Valid, and between
 * configured and stored valve position counts, and the adapt step repairs them from FullDefault
 * and the limit objects.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Constraints;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseSharedObjects;
using Agilent.LCDrivers.LCValveHeadBO;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	public sealed class FlexCubeMethod : LCMethodBaseType, IFlexCubeMethod
	{
		/// <summary>
		/// Nested parts; both constructors create and register them, and the copy, adapt and
		/// serializer overrides fill them in place.
		/// </summary>
		private FlexCubePumpType m_pumpField;
		private FlexCubeValveType m_valveLeftField;
		private FlexCubeValveType m_valveRightField;
		private FlexCubeSSValvesType m_sSVField;
		/// <summary>
		/// The Use flags are plain data; a change to UsePump also overwrites UseSSValve through
		/// OnPropertyChanged.
		/// </summary>
		private bool m_useSSValveField;
		private bool m_usePumpField;
		private bool m_useValveLeftField;
		private bool m_useValveRightField;
		/// <summary>
		/// Specified flags say whether a part belongs in this method; they are kept equal to the
		/// matching Supported flag by the Update...Specified helpers.
		/// </summary>
		private bool m_pumpSpecified;
		private bool m_ssvSpecified;
		private bool m_valveLeftSpecified;
		private bool m_valveRightSpecified;
		/// <summary>
		/// Supported flags mirror what the configuration reports as installed; each setter pushes
		/// its new value on to the matching Specified flag.
		/// </summary>
		private bool m_pumpSupported;
		private bool m_ssvSupported;
		private bool m_valveLeftSupported;
		private bool m_valveRightSupported;
		/// <summary>
		/// Valid flags record whether the part holds usable data: true after it is read from
		/// serialized data that contained it, copied from a source, or filled from FullDefault in
		/// OnAdaptToConfig.
		/// </summary>
		private bool m_pumpValid;
		private bool m_ssvValid;
		private bool m_valveLeftValid;
		private bool m_valveRightValid;

		// Framework stuff - Don't change !
		internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
		{
			return new MyMethodConfiguration(boAccess, config);
		}

		/// <summary>
		/// The Supported setters only update Specified when their value changes, so the four
		/// explicit calls make every Specified flag match its Supported flag even when no Supported
		/// value changed.
		/// </summary>
		private void Init()
		{
			UpdateConfigBackingFields();

			UpdatePumpSpecified();
			UpdateSSVSpecified();
			UpdateValveLeftSpecified();
			UpdateValveRightSpecified();
		}

		/// <summary>
		/// Builds parts with no linked limit or default objects, using only the given data type.
		/// </summary>
		internal FlexCubeMethod(IMethodConfiguration configuration, MethodPart.DataType type) :
			base(configuration, type)
		{
			m_pumpField = new FlexCubePumpType(this, type);
			m_valveLeftField = new FlexCubeValveType(this, type);
			m_valveRightField = new FlexCubeValveType(this, type);
			m_sSVField = new FlexCubeSSValvesType(this, type);

			RegisterNestedObject(m_pumpField);
			RegisterNestedObject(m_valveLeftField);
			RegisterNestedObject(m_valveRightField);
			RegisterNestedObject(m_sSVField);

			Init();
		}

		/// <summary>
		/// Builds each part linked to the same part of the lower, upper, full-default and default
		/// methods; a null neighbour passes a null part, so any of the four may be absent.
		/// </summary>
		internal FlexCubeMethod(IMethodConfiguration configuration,
			FlexCubeMethod lower,
			FlexCubeMethod upper,
			FlexCubeMethod fullDefault,
			FlexCubeMethod defaultData)
			: base(configuration, lower, upper, fullDefault, defaultData)
		{
			m_pumpField = new FlexCubePumpType(this, lower == null ? (MethodPart)null : lower.Pump, upper == null ? (MethodPart)null : upper.Pump,
				fullDefault == null ? (MethodPart)null : fullDefault.Pump, defaultData == null ? (MethodPart)null : defaultData.Pump);
			m_valveLeftField = new FlexCubeValveType(this,
				lower == null ? (MethodPart)null : lower.ValveLeft, upper == null ? (MethodPart)null : upper.ValveLeft,
				fullDefault == null ? (MethodPart)null : fullDefault.ValveLeft, defaultData == null ? (MethodPart)null : defaultData.ValveLeft);
			m_valveRightField = new FlexCubeValveType(this,
				lower == null ? (MethodPart)null : lower.ValveRight, upper == null ? (MethodPart)null : upper.ValveRight,
				fullDefault == null ? (MethodPart)null : fullDefault.ValveRight, defaultData == null ? (MethodPart)null : defaultData.ValveRight);
			m_sSVField = new FlexCubeSSValvesType(this,
				lower == null ? (MethodPart)null : lower.SSV, upper == null ? (MethodPart)null : upper.SSV,
				fullDefault == null ? (MethodPart)null : fullDefault.SSV, defaultData == null ? (MethodPart)null : defaultData.SSV);

			RegisterNestedObject(m_pumpField);
			RegisterNestedObject(m_valveLeftField);
			RegisterNestedObject(m_valveRightField);
			RegisterNestedObject(m_sSVField);

			Init();
		}

		/// <summary>
		/// The cast fails with InvalidCastException if root is not an instance of this class.
		/// </summary>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
		{
			return new FlexCubeTimetable((FlexCubeMethod)root, type);
		}

		/// <summary>
		/// Each argument is cast to the concrete timetable type, so every non-null argument must be
		/// one.
		/// </summary>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root,
			MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
		{
			return new FlexCubeTimetable((FlexCubeMethod)root, (FlexCubeTimetable)lower, (FlexCubeTimetable)upper, (FlexCubeTimetable)fullDefault, (FlexCubeTimetable)defaultData);
		}


		/// <summary>
		/// Offers only the timetable functions the configuration allows: one per specified valve
		/// head and two when a pump is installed. With both heads and a pump there are four
		/// entries; with none of them the list is empty.
		/// </summary>
		public static List<TimetableFunctionMapping> GetFunctionEnumStringList(FlexCubeConfig configuration, FlexCubeMethod method)
		{
			List<TimetableFunctionMapping> funcs = new List<TimetableFunctionMapping>();
			if (configuration.ValveHeadLeftSpecified)
			{
				funcs.Add(new TimetableFunctionMapping(typeof(ChangePositionValveLeft), FlexCubeMethodResources.TT_ChangePositionValveLeft));
			}
			if (configuration.ValveHeadRightSpecified)
			{
				funcs.Add(new TimetableFunctionMapping(typeof(ChangePositionValveRight), FlexCubeMethodResources.TT_ChangePositionValveRight));
			}
			if (configuration.IsPumpInstalled)
			{
				funcs.Add(new TimetableFunctionMapping(typeof(PumpForVolume), FlexCubeMethodResources.TT_PumpForVolume));
				funcs.Add(new TimetableFunctionMapping(typeof(PumpForTime), FlexCubeMethodResources.TT_PumpForTime));
			}

			return funcs;
		}

		/// <summary>
		/// Re-reads the installed hardware after the base class handles the change; Supported
		/// changes then cascade into the Specified flags.
		/// </summary>
		protected override void OnConfigChange()
		{
			base.OnConfigChange();
			UpdateConfigBackingFields();
		}

		#region Method Properties

		#region Public properties

		#region Data properties

		#region PropertyUseValveLeft
		public bool UseValveLeft
		{
			get { return m_useValveLeftField; }
			set
			{
				if (m_useValveLeftField != value)
				{
					m_useValveLeftField = value;
					OnPropertyChanged("UseValveLeft");
				}
			}
		}
		#endregion

		#region PropertyUseValveRight
		public bool UseValveRight
		{
			get { return m_useValveRightField; }
			set
			{
				if (m_useValveRightField != value)
				{
					m_useValveRightField = value;
					OnPropertyChanged("UseValveRight");
				}
			}
		}
		#endregion

		#region PropertyUsePump
		public bool UsePump
		{
			get { return m_usePumpField; }
			set
			{
				if (m_usePumpField != value)
				{
					m_usePumpField = value;
					OnPropertyChanged("UsePump");
				}
			}
		}
		#endregion

		#region PropertyUseSSValve
		public bool UseSSValve
		{
			get { return m_useSSValveField; }
			set
			{
				if (m_useSSValveField != value)
				{
					m_useSSValveField = value;
					OnPropertyChanged("UseSSValve");
				}
			}
		}
		#endregion

		#region PropertyPumpSpecified
		public bool PumpSpecified
		{
			get { return m_pumpSpecified; }
			set
			{
				if (value != m_pumpSpecified)
				{
					m_pumpSpecified = value;
					OnPropertyChanged("PumpSpecified");
				}
			}
		}
		#endregion

		#region PropertySSVSpecified
		public bool SSVSpecified
		{
			get { return m_ssvSpecified; }
			set
			{
				if (m_ssvSpecified != value)
				{
					m_ssvSpecified = value;
					OnPropertyChanged("SSVSpecified");
				}
			}
		}
		#endregion

		#region PropertyValveLeftSpecified
		public bool ValveLeftSpecified
		{
			get { return m_valveLeftSpecified; }
			set
			{
				if (m_valveLeftSpecified != value)
				{
					m_valveLeftSpecified = value;
					OnPropertyChanged("ValveLeftSpecified");
				}
			}
		}
		#endregion

		#region PropertyValveRightSpecified
		public bool ValveRightSpecified
		{
			get { return m_valveRightSpecified; }
			set
			{
				if (m_valveRightSpecified != value)
				{
					m_valveRightSpecified = value;
					OnPropertyChanged("ValveRightSpecified");
				}
			}
		}
		#endregion

		#endregion Data properties

		#region Support properties

		#region propertyname
		/// <summary>
		/// Excluded from limit checks and reports because it only mirrors the configuration and is
		/// not user data.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public bool PumpSupported
		{
			get { return m_pumpSupported; }
			set
			{
				if (value != m_pumpSupported)
				{
					m_pumpSupported = value;
					OnPropertyChanged("PumpSupported");
					UpdatePumpSpecified();
				}
			}
		}
		#endregion

		#region propertyname
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public bool SSVSupported
		{
			get { return m_ssvSupported; }
			set
			{
				if (m_ssvSupported != value)
				{
					m_ssvSupported = value;
					OnPropertyChanged("SSVSupported");
					UpdateSSVSpecified();
				}
			}
		}
		#endregion

		#region propertyname
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public bool ValveLeftSupported
		{
			get { return m_valveLeftSupported; }
			set
			{
				if (m_valveLeftSupported != value)
				{
					m_valveLeftSupported = value;
					OnPropertyChanged("ValveLeftSupported");
					UpdateValveLeftSpecified();
				}
			}
		}
		#endregion

		#region propertyname
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public bool ValveRightSupported
		{
			get { return m_valveRightSupported; }
			set
			{
				if (m_valveRightSupported != value)
				{
					m_valveRightSupported = value;
					OnPropertyChanged("ValveRightSupported");
					UpdateValveRightSpecified();
				}
			}
		}
		#endregion

		#endregion Support properties
		#endregion Public properties

		#region Helper methods

		#region Pump
		public FlexCubePumpType Pump
		{
			get { return m_pumpField; }
			set
			{
				if (m_pumpField != value)
				{
					m_pumpField = value;
					OnPropertyChanged("Pump");
				}
			}
		}
		#endregion Pump

		#region Pump (interface method)
		/// <summary>
		/// Explicit interface implementations expose the same part objects, read-only, as the
		/// public properties.
		/// </summary>
		IFlexCubePumpType IFlexCubeMethod.Pump
		{
			get { return m_pumpField; }
		}
		#endregion Pump

		#region ValveLeft
		public FlexCubeValveType ValveLeft
		{
			get { return m_valveLeftField; }
			set
			{
				if (m_valveLeftField != value)
				{
					m_valveLeftField = value;
					OnPropertyChanged("ValveHeadLeft");
				}
			}
		}
		#endregion ValveLeft

		#region ValveLeft (interface method)
		IFlexCubeValveType IFlexCubeMethod.ValveLeft
		{
			get { return m_valveLeftField; }
		}
		#endregion ValveLeft

		#region ValveRight
		public FlexCubeValveType ValveRight
		{
			get { return m_valveRightField; }
			set
			{
				if (m_valveRightField != value)
				{
					m_valveRightField = value;
					OnPropertyChanged("ValveHeadRight");
				}
			}
		}
		#endregion ValveRight

		#region ValveRight (interface method)
		IFlexCubeValveType IFlexCubeMethod.ValveRight
		{
			get { return m_valveRightField; }
		}
		#endregion ValveRight

		#region SSV
		public FlexCubeSSValvesType SSV
		{
			get { return m_sSVField; }
			set
			{
				if (m_sSVField != value)
				{
					m_sSVField = value;
					OnPropertyChanged("SSV");
				}
			}
		}
		#endregion SSV

		#region SSV (interface method)
		IFlexCubeSSValvesType IFlexCubeMethod.SSV
		{
			get { return m_sSVField; }
		}
		#endregion SSV

		/// <summary>
		/// Each call returns a new list holding channel A then channel B, whatever timeTableMode
		/// is.
		/// </summary>
		static public List<EnumerationValue> GetSolventChanelStringList(bool timeTableMode)
		{
			// For String properties: source file
			List<EnumerationValue> cStrings = new List<EnumerationValue>()
			{
				// Display text, Enum value
				new EnumerationValue(FlexCubeMethodResources.Enum_SolventChanelEnum_Channel_A,
					SolventChannelEnum.Channel_A),
				new EnumerationValue(FlexCubeMethodResources.Enum_SolventChanelEnum_Channel_B,
					SolventChannelEnum.Channel_B)
			};

			return cStrings;
		}
		#endregion Helper methods

		#region Eventhandling

		/// <summary>
		/// The base notification runs first; a UsePump change then forces UseSSValve to the same
		/// value. Because of this, code that sets both flags must set UsePump first, or UseSSValve
		/// is overwritten.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			if (propertyName == "UsePump")
				UseSSValve = UsePump;
		}
		#endregion Eventhandling

		#endregion Method Properties

		#region Data interdependencies

		#region Protected overrides


		#region OnIsConsistentWithConfig
		/// <summary>
		/// Valve parts are left out of the base check; their position lists are checked against the
		/// configuration in OnIsConsistentWithConfig.
		/// </summary>
		protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
		{
			if (nestedObject is FlexCubeValveType)
			{
				return true;
			}

			return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
		}

		/// <summary>
		/// Starts from the base result and only ever raises it, so the most severe finding is what
		/// is returned. The pump, SSV and valve parts compare Specified with Valid; each valve also
		/// compares the configured position count with its stored descriptions.
		/// </summary>
		protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

			// Specified is passed as required and the Valid flag as available.
			XCheckAssembly("Pump", FlexCubeMethodResources.Property_Pump, this.PumpSpecified, this.m_pumpValid, inconsistencies, ref result);
			XCheckAssembly("SSV", FlexCubeMethodResources.Property_SSV, this.SSVSpecified, this.m_ssvValid, inconsistencies, ref result);
			XCheckAssembly("ValveLeft", FlexCubeMethodResources.Property_ValveLeft, this.ValveLeftSpecified, this.m_valveLeftValid, inconsistencies, ref result);

			// Too few stored descriptions is only automatically resolvable, since OnAdaptToConfig
			// appends the missing ones; too many needs manual resolution. With 6 configured
			// positions and 4 descriptions the result becomes at least AutomaticallyResolvable;
			// with 8 descriptions it becomes at least ManualResolutionRequired.
			int numPositions = Configuration.ValveHeadLeft.NumPositions;
			if (numPositions > ValveLeft.PositionDescription.Count)
			{
				string msgText;
				// The message gets the stored description count first and the configured position
				// count second.
				msgText = string.Format(FlexCubeMethodResources.MethodVerificationError_PositionCount, ValveLeft.PositionDescription.Count,
					Configuration.ValveHeadLeft.NumPositions);
				inconsistencies.Add(new BOValidationError("ValveLeft_PositionDescription", FlexCubeMethodResources.Property_ValveLeft_PositionDescription, null, msgText, this, Root));
				ResolutionEnum minResolution = ResolutionEnum.AutomaticallyResolvable;

				if (result < minResolution)
				{
					result = minResolution;
				}
			}

			if (numPositions < ValveLeft.PositionDescription.Count)
			{
				string msgText;
				msgText = string.Format(FlexCubeMethodResources.MethodVerificationError_PositionCount, ValveLeft.PositionDescription.Count,
					Configuration.ValveHeadLeft.NumPositions);
				inconsistencies.Add(new BOValidationError("ValveLeft_PositionDescription", FlexCubeMethodResources.Property_ValveLeft_PositionDescription, null, msgText, this, Root));

				// Same rule as for the right valve below, written with an explicit int cast; both
				// compare the enum's underlying order.
				if ((int)result < (int)ResolutionEnum.ManualResolutionRequired)
				{
					result = ResolutionEnum.ManualResolutionRequired;
				}
			}
			
			XCheckAssembly("ValveRight", FlexCubeMethodResources.Property_ValveRight, this.ValveRightSpecified, this.m_valveRightValid, inconsistencies, ref result);

			// The right valve repeats the left-valve checks with its own configuration entry and
			// error key.
			numPositions = Configuration.ValveHeadRight.NumPositions;
			if (numPositions > ValveRight.PositionDescription.Count)
			{
				string msgText;
				msgText = string.Format(FlexCubeMethodResources.MethodVerificationError_PositionCount, ValveRight.PositionDescription.Count,
					Configuration.ValveHeadRight.NumPositions);
				inconsistencies.Add(new BOValidationError("ValveRight_PositionDescription", FlexCubeMethodResources.Property_ValveRight_PositionDescription, null, msgText, this, Root));
				ResolutionEnum minResolution = ResolutionEnum.AutomaticallyResolvable;

				if (result < minResolution)
				{
					result = minResolution;
				}
			}

			if (numPositions < ValveRight.PositionDescription.Count)
			{
				string msgText;
				msgText = string.Format(FlexCubeMethodResources.MethodVerificationError_PositionCount, ValveRight.PositionDescription.Count,
					Configuration.ValveHeadRight.NumPositions);
				inconsistencies.Add(new BOValidationError("ValveRight_PositionDescription", FlexCubeMethodResources.Property_ValveRight_PositionDescription, null, msgText, this, Root));

				if (result < ResolutionEnum.ManualResolutionRequired)
				{
					result = ResolutionEnum.ManualResolutionRequired;
				}
			}
			return result;
		}
		#endregion OnIsConsistentWithConfig

		#region OnAdaptToConfig
		/// <summary>
		/// Brings each part in line with its Specified flag, then resizes both valves' position
		/// lists. A part that is specified but not valid gets its data from FullDefault and becomes
		/// valid. A part that is valid but no longer specified is only marked invalid; its data
		/// stays in place.
		/// </summary>
		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig();

			if (this.m_pumpValid == false && this.PumpSpecified == true)
			{
				this.Pump.CopyFrom(this.FullDefault.Pump);
				this.m_pumpValid = true;
			}
			else if (this.m_pumpValid == true && this.PumpSpecified == false)
				this.m_pumpValid = false;


			if (this.m_ssvValid == false && this.SSVSpecified == true)
			{
				this.SSV.CopyFrom(this.FullDefault.SSV);
				this.m_ssvValid = true;
			}
			else if (this.m_ssvValid == true && this.SSVSpecified == false)
				this.m_ssvValid = false;


			if (this.m_valveLeftValid == false && this.ValveLeftSpecified == true)
			{
				this.ValveLeft.CopyFrom(this.FullDefault.ValveLeft);
				this.m_valveLeftValid = true;
			}
			else if (this.m_valveLeftValid == true && this.ValveLeftSpecified == false)
				this.m_valveLeftValid = false;


			if (this.m_valveRightValid == false && this.ValveRightSpecified == true)
			{
				this.ValveRight.CopyFrom(this.FullDefault.ValveRight);
				this.m_valveRightValid = true;
			}
			else if (this.m_valveRightValid == true && this.ValveRightSpecified == false)
				this.m_valveRightValid = false;

			// The valve type's position count decides the list length here, while the consistency
			// check reads NumPositions from the valve head.
			int noOfPositions = Configuration.ValveHeadLeft.GetValveType().Positions;
			// Limit and default instances are rebuilt from scratch with the valve type's default
			// descriptions, indexed from 0. DefaultPositionDescription must therefore hold at
			// least noOfPositions entries.
			if (this.ContainsInfrastructureData)
			{
				// New instances via config
				ValveLeft.PositionDescription.Clear();
				for (int i = 0; i < noOfPositions; i++)
				{
					PositionDecriptionType pos =
						new PositionDecriptionType(this, this.TypeOfData, ValveLeft.PositionDescription.Count);
					pos.Description = Configuration.ValveHeadLeft.GetValveType().DefaultPositionDescription[i];
					ValveLeft.PositionDescription.Add(pos);
				}
			}
			else
			{
				// Remove superfluous entries (if any)
				while (ValveLeft.PositionDescription.Count > noOfPositions)
					ValveLeft.PositionDescription.RemoveAt(ValveLeft.PositionDescription.Count - 1);
				// Missing entries
				for (int i = ValveLeft.PositionDescription.Count; i < noOfPositions; i++)
				{
					PositionDecriptionType pos = new PositionDecriptionType(this,
						this.LowerLimit.ValveLeft.PositionDescription[i],
						this.UpperLimit.ValveLeft.PositionDescription[i],
						this.FullDefault.ValveLeft.PositionDescription[i],
						this.Default.ValveLeft.PositionDescription[i],
						i);
					pos.CopyFrom(this.FullDefault.ValveLeft.PositionDescription[i]);
					ValveLeft.PositionDescription.Add(pos);
				}
			}

			// The right valve uses the same rebuild-or-resize logic as the left valve.
			noOfPositions = Configuration.ValveHeadRight.GetValveType().Positions;
			if (this.ContainsInfrastructureData)
			{
				// New instances via config
				ValveRight.PositionDescription.Clear();
				for (int i = 0; i < noOfPositions; i++)
				{
					PositionDecriptionType pos =
						new PositionDecriptionType(this, this.TypeOfData, ValveRight.PositionDescription.Count);
					pos.Description = Configuration.ValveHeadRight.GetValveType().DefaultPositionDescription[i];
					ValveRight.PositionDescription.Add(pos);
				}
			}
			else
			{
				// Remove superfluous entries (if any)
				while (ValveRight.PositionDescription.Count > noOfPositions)
					ValveRight.PositionDescription.RemoveAt(ValveRight.PositionDescription.Count - 1);
				// Missing entries
				for (int i = ValveRight.PositionDescription.Count; i < noOfPositions; i++)
				{
					PositionDecriptionType pos = new PositionDecriptionType(this,
						this.LowerLimit.ValveRight.PositionDescription[i],
						this.UpperLimit.ValveRight.PositionDescription[i],
						this.FullDefault.ValveRight.PositionDescription[i],
						this.Default.ValveRight.PositionDescription[i],
						i);
					pos.CopyFrom(this.FullDefault.ValveRight.PositionDescription[i]);
					ValveRight.PositionDescription.Add(pos);
				}
			}
		}
		#endregion OnAdaptToConfig

		#endregion Protected overrides
		#endregion Data interdependencies

		#region Protected overrides
		protected override object CreateSerializerObject()
		{
			return new Serializer.FlexCubeMethod();
		}

		/// <summary>
		/// UsePump is copied before UseSSValve, so the source's UseSSValve wins over the value
		/// forced by the UsePump change. Valid flags are copied before the parts so they describe
		/// the copied data. src must be an instance of this class or the cast throws.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			FlexCubeMethod src2 = (FlexCubeMethod)src;
			this.UsePump = src2.UsePump;
			this.UseSSValve = src2.UseSSValve;
			this.UseValveLeft = src2.UseValveLeft;
			this.UseValveRight = src2.UseValveRight;
			this.m_pumpValid = src2.m_pumpValid;
			this.m_ssvValid = src2.m_ssvValid;
			this.m_valveLeftValid = src2.m_valveLeftValid;
			this.m_valveRightValid = src2.m_valveRightValid;
			this.Pump.CopyFrom(src2.Pump);
			this.ValveLeft.CopyFrom(src2.ValveLeft);
			this.ValveRight.CopyFrom(src2.ValveRight);
			this.SSV.CopyFrom(src2.SSV);
		}

		/// <summary>
		/// The Use flags are read in the same UsePump-then-UseSSValve order as in OnCopyFrom. A
		/// part's Valid flag is true only when the serialized object contains that part.
		/// </summary>
		protected override void OnCopyFromSerializer(Object serObject)
		{
			base.OnCopyFromSerializer(serObject);
			Serializer.FlexCubeMethod ser = (Serializer.FlexCubeMethod)serObject;
			this.UsePump = ser.UsePump;
			this.UseSSValve = ser.UseSSValve;
			this.UseValveLeft = ser.UseValveLeft;
			this.UseValveRight = ser.UseValveRight;
			this.m_pumpValid = ser.Pump != null ? true : false;
			this.m_ssvValid = ser.SSV != null ? true : false;
			this.m_valveLeftValid = ser.ValveLeft != null ? true : false;
			this.m_valveRightValid = ser.ValveRight != null ? true : false;
			// For limit and default instances only the specified parts are read. Ordinary data
			// reads every part, passing the matching FullDefault part and the Valid flag just
			// derived.
			if (ContainsInfrastructureData)
			{
				// Either defaults, or backing storage
				if (PumpSpecified)
				{
					FromSerObject(Pump, ser.Pump);
				}
				if (ValveLeftSpecified)
				{
					FromSerObject(ValveLeft, ser.ValveLeft);
				}
				if (ValveRightSpecified)
				{
					FromSerObject(ValveRight, ser.ValveRight);
				}
				if (SSVSpecified)
				{
					FromSerObject(SSV, ser.SSV);
				}
			}
			else
			{
				FromSerObject(Pump, ser.Pump, (FlexCubePumpType)FullDefault.Pump, m_pumpValid);
				FromSerObject(ValveLeft, ser.ValveLeft, (FlexCubeValveType)FullDefault.ValveLeft, m_valveLeftValid);
				FromSerObject(ValveRight, ser.ValveRight, (FlexCubeValveType)FullDefault.ValveRight, m_valveRightValid);
				FromSerObject(SSV, ser.SSV, (FlexCubeSSValvesType)FullDefault.SSV, m_ssvValid);
			}
		}

		/// <summary>
		/// Each part is handed to ToSerObject together with its Specified flag, which
		/// OnCopyFromSerializer later turns back into a Valid flag from whether the part is
		/// present.
		/// </summary>
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.FlexCubeMethod ser = (Serializer.FlexCubeMethod)serObj;
			ser.Pump = ToSerObject<Serializer.FlexCubePumpType>(this.Pump, this.PumpSpecified);
			ser.ValveLeft = ToSerObject<Serializer.FlexCubeValveType>(this.ValveLeft, this.ValveLeftSpecified);
			ser.ValveRight = ToSerObject<Serializer.FlexCubeValveType>(this.ValveRight, this.ValveRightSpecified);
			ser.SSV = ToSerObject<Serializer.FlexCubeSSValvesType>(this.SSV, this.SSVSpecified);
			ser.UsePump = this.UsePump;
			ser.UseSSValve = this.UseSSValve;
			ser.UseValveLeft = this.UseValveLeft;
			ser.UseValveRight = this.UseValveRight;
		}
		#endregion Protected overrides

		#region Methodspecific Operations

		#region UpdatePumpSpecified
		private void UpdatePumpSpecified()
		{
			this.PumpSpecified = PumpSupported;
		}
		#endregion UpdatePumpSpecified

		#region UpdateSSVSpecified
		private void UpdateSSVSpecified()
		{
			this.SSVSpecified = this.SSVSupported;
		}
		#endregion UpdateSSVSpecified

		#region UpdateValveLeftSpecified
		private void UpdateValveLeftSpecified()
		{
			this.ValveLeftSpecified = this.ValveLeftSupported;
		}
		#endregion UpdateValveLeftSpecified

		#region UpdateValveRightSpecified
		private void UpdateValveRightSpecified()
		{
			this.ValveRightSpecified = this.ValveRightSupported;
		}
		#endregion UpdateValveRightSpecific

		#region UpdateConfigBackingFields
		/// <summary>
		/// Each assignment goes through a Supported setter and so also updates the matching
		/// Specified flag. A valve is supported only when its head is specified and installed; if
		/// either is false, the valve part drops out of the method.
		/// </summary>
		private void UpdateConfigBackingFields()
		{
			// Pump needs checking if specified before sending to module   HL-4293
			PumpSupported = Configuration.IsPumpInstalled;

			SSVSupported = Configuration.IsSolventSelectionValveInstalled;

			// Valves need checking if specified before sending to module  HL-4293
			ValveLeftSupported = Configuration.ValveHeadLeftSpecified && Configuration.IsLeftValveInstalled;
			ValveRightSupported = Configuration.ValveHeadRightSpecified && Configuration.IsRightValveInstalled;
		}
		#endregion UpdateConfigBackingFields

		#region XCheckAssembly
		/// <summary>
		/// Runs both checks in sequence on the same result. The missing check is given
		/// AutomaticallyResolvable, because OnAdaptToConfig can fill a specified part from
		/// FullDefault. The unnecessary check is given ManualResolutionRequired.
		/// </summary>
		private void XCheckAssembly(string propertyName, string localizedObjectName, bool required, bool available, 
			IList<BOValidationError> inconsistencies, ref ResolutionEnum result)
		{
			CheckIfMissing(propertyName, 
			               localizedObjectName, 
			               required, 
			               available, 
			               inconsistencies, 
			               ref result,
						   ResolutionEnum.AutomaticallyResolvable );
			// availability and presence
			CheckIfUnnecessary(propertyName, 
			                   localizedObjectName, 
			                   required, 
			                   available, 
			                   inconsistencies, 
			                   ref result,
							   ResolutionEnum.ManualResolutionRequired);
		}
		#endregion XCheckAssembly

		#endregion Methodspecific Operations

		#region BO properties
		/// <summary>
		/// These properties hide the base members with typed versions; each cast fails if the base
		/// object is of another type. They are kept out of limit checks and reports.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FlexCubeConfig Configuration
		{
			get { return (FlexCubeConfig)base.Configuration; }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public new FlexCubeMethod LowerLimit
		{
			get { return (FlexCubeMethod)base.LowerLimit; }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public new FlexCubeMethod UpperLimit
		{
			get { return (FlexCubeMethod)base.UpperLimit; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FlexCubeMethod FullDefault
		{
			get { return (FlexCubeMethod)base.FullDefault; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FlexCubeMethod Default
		{
			get { return (FlexCubeMethod)base.Default; }
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FlexCubeMethod Root
		{
			get { return (FlexCubeMethod)base.Root; }
		}
		#endregion

		/// <summary>
		/// The factory passed to the base class; its two CreateMethod overloads map to the two
		/// constructors, so new instances always get this configuration object.
		/// </summary>
		private class MyMethodConfiguration : MethodConfigurationBase
		{
			public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess,
				ConfigBaseType config) :
				base(boAccess, config)
			{
			}

			protected override MethodBaseType CreateMethod(MethodPart.DataType type)
			{
				return new FlexCubeMethod(this, type);
			}

			protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper,
				MethodBaseType fullDefault, MethodBaseType defaultData)
			{
				// All four neighbours are cast to this class; a null neighbour stays null and the
				// constructor handles it.
				return new FlexCubeMethod(this, (FlexCubeMethod)lower, (FlexCubeMethod)upper, (FlexCubeMethod)fullDefault, (FlexCubeMethod) defaultData);
			}
		}
	}
}
