/*
 * Merges the method settings of a column compartment cluster, whose sub-modules may be of several
 * module types, into one value per method field. ReInit builds one column comp method BO per
 * distinct module type from the cluster config and maps each installed column id to its module
 * type's BO. The internal Set/Get entry points take a MethodPart.DataType and pick the default,
 * full-default, lower-limit or upper-limit part of every BO. They collect one field from each
 * part, reduce that list with Minimum or Maximum, and write the result into the caller's object.
 * Current is refused by every entry point, and NotifyConfigChange must be called after the cluster
 * config changes so the BO lists follow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Holds no merged values itself; every query rereads the method parts of the BOs built by
	/// ReInit.
	/// </summary>
	class ColumnCompInfrastructureMethods
	{		
		/// <summary>
		/// Supplies sub-modules, the column configuration table and plumbing rows; it is read again
		/// on each ReInit.
		/// </summary>
		private readonly ColumnCompClusterConfig m_clusterConfig;
		/// <summary>
		/// One BO per distinct module type, in the order the first sub-module of each type appears.
		/// Every merge reads all of them, and index 0 is the fallback in GetMethodBo. If the
		/// cluster has no sub-modules this is empty, so the merges throw ArgumentException and
		/// GetMethodBo throws ArgumentOutOfRangeException.
		/// </summary>
		private readonly List<ColumnCompMethodBO> m_possibleColumnCompMethods = new List<ColumnCompMethodBO>();
		/// <summary>
		/// Maps a column id to the BO of the module type its plumbing row points at. Columns of the
		/// same module type share one BO instance.
		/// </summary>
		private readonly Dictionary<string, ColumnCompMethodBO> m_columnIdToMethodBo = new Dictionary<string, ColumnCompMethodBO>();

		public ColumnCompInfrastructureMethods(ColumnCompClusterConfig clusterConfig)
		{
			this.m_clusterConfig = clusterConfig;
			// Filled in the constructor so both collections exist before any merge or lookup runs.
			ReInit();
		}

		/// <summary>
		/// The type map must be built first because the column map reuses its BOs rather than
		/// creating new ones.
		/// </summary>
		private void ReInit()
		{
			m_possibleColumnCompMethods.Clear();

			// Local, so sub-modules of a type already seen reuse the first one's BO. For example,
			// sub-modules of types A, A, B yield two BOs, and A's is built from the first A
			// sub-module's config.
			Dictionary<string, ColumnCompMethodBO> moduleTypeToMethodBo = new Dictionary<string, ColumnCompMethodBO>();
			foreach (SubModuleConfigType subModule in m_clusterConfig.SubModules)
			{
				if (moduleTypeToMethodBo.ContainsKey(subModule.ModuleType))
					continue;

				// Hard cast: a sub-module config of another type throws InvalidCastException.
				ColumnCompConfigBO config = (ColumnCompConfigBO)subModule.GetSubModuleConfigBO();
				ColumnCompMethodBO methodBo = (ColumnCompMethodBO)((IMethodBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(config.Config);
				moduleTypeToMethodBo[subModule.ModuleType] = methodBo;
				m_possibleColumnCompMethods.Add(methodBo);
			}

			// Cleared only here, so a column removed from the config drops out on the next
			// rebuild.
			m_columnIdToMethodBo.Clear();
			foreach (ValvePosToColumnType valvePosToColumnType in m_clusterConfig.ColumnsConfigurationTable)
			{
				string columnId = m_clusterConfig.GetColumnId(valvePosToColumnType.ValvePosition);
				IPlumbingTableRow plumbingTableRow = m_clusterConfig.GetPlumbingTableRow(valvePosToColumnType.ValvePosition);
				// Rows that still name the unknown module id get no entry, so an Active lookup of
				// that column in GetMethodBo throws KeyNotFoundException.
				if (plumbingTableRow.ModuleId != ModuleIdentifierEnum.UnknownCompModuleId) //Column is installed
				{
					ISubModuleConfig config = m_clusterConfig.GetSubModuleConfig(plumbingTableRow.ModuleId);
					// Throws KeyNotFoundException if the plumbing row points at a module whose
					// type was not among SubModules when the type map was built. A later row with
					// the same column id overwrites an earlier one.
					m_columnIdToMethodBo[columnId] = moduleTypeToMethodBo[config.ModuleType];
				}
			}
		}

		/// <summary>
		/// Until this is called, the merges and GetMethodBo keep using the module set of the last
		/// rebuild.
		/// </summary>
		public void NotifyConfigChange()
		{
			ReInit();
		}

		/// <summary>
		/// These getters project one kind of method part from each BO and keep the order of
		/// m_possibleColumnCompMethods. Each call builds a new list.
		/// </summary>
		private List<ColumnCompMethod> GetLowerLimitMethods()
		{
			return GetLowerLimitMethods(m_possibleColumnCompMethods);			
		}
		private static List<ColumnCompMethod> GetLowerLimitMethods(List<ColumnCompMethodBO> mehthodBos)
		{
			// The cast throws InvalidCastException if a BO's part is not a ColumnCompMethod; the
			// same holds for the other projections.
			return mehthodBos.ConvertAll(methodBo => (ColumnCompMethod)methodBo.Method.LowerLimit);
		}
		private List<ColumnCompMethod> GetUpperLimitMethods()
		{
			return GetUpperLimitMethods(m_possibleColumnCompMethods);
		}
		private static List<ColumnCompMethod> GetUpperLimitMethods(List<ColumnCompMethodBO> mehthodBos)
		{
			return mehthodBos.ConvertAll(methodBo => (ColumnCompMethod)methodBo.Method.UpperLimit);
		}
		private List<ColumnCompMethod> GetDefaultMethods()
		{
			return GetDefaultMethods(m_possibleColumnCompMethods);
		}
		private static List<ColumnCompMethod> GetDefaultMethods(List<ColumnCompMethodBO> mehthodBos)
		{
			return mehthodBos.ConvertAll(methodBo => (ColumnCompMethod)methodBo.Method.Default);
		}
		private List<ColumnCompMethod> GetFullDefaultMethods()
		{
			return GetFullDefaultMethods(m_possibleColumnCompMethods);
		}
		private static List<ColumnCompMethod> GetFullDefaultMethods(List<ColumnCompMethodBO> mehthodBos)
		{
			return mehthodBos.ConvertAll(methodBo => (ColumnCompMethod)methodBo.Method.FullDefault);
		}

		/// <summary>
		/// Returns the element with the smallest Value, compared by number only, so units are not
		/// compared. The unit, format string and input mask come from the winning element. Because
		/// the test is strict, ties keep the earliest entry: values 40, 35, 35 give the 35 at index
		/// 1.
		/// </summary>
		private static ScalarWithUnits<double> Minimum(List<ScalarWithUnits<double>> values)
		{
			if (values.Count == 0)
				throw new ArgumentException("Passed list is empty");

			ScalarWithUnits<double> minimumValue = values[0];
			for (int i = 1; i < values.Count; i++)
			{
				if (values[i].Value < minimumValue.Value)
					minimumValue = values[i];
			}

			return minimumValue;
		}

		/// <summary>
		/// Works as a logical AND: a false running value is returned at once, otherwise the last
		/// element decides. Trace [true, false, true]: i=1 takes false, then i=2 sees false and
		/// returns false. [true, true] gives true.
		/// </summary>
		private static bool Minimum(List<bool> values)
		{
			if (values.Count == 0)
				throw new ArgumentException("Passed list is empty");

			bool minimumValue = values[0];
			for (int i = 1; i < values.Count; i++)
			{
				// Checked before values[i] is taken, so the last element is only inspected by the
				// final return.
				if (minimumValue == false)
					return false;

				minimumValue = values[i];
			}

			return minimumValue;
		}


		/// <summary>
		/// Mirrors the scalar Minimum: it takes the largest Value by number and the earliest
		/// element on ties, so 80, 100, 100 give the 100 at index 1.
		/// </summary>
		private static ScalarWithUnits<double> Maximum(List<ScalarWithUnits<double>> values)
		{
			if (values.Count == 0)
				throw new ArgumentException("Passed list is empty");

			ScalarWithUnits<double> maximumValue = values[0];
			for (int i = 1; i < values.Count; i++)
			{
				if (values[i].Value > maximumValue.Value)
					maximumValue = values[i];
			}

			return maximumValue;
		}
		/// <summary>
		/// Works as a logical OR: a true running value is returned at once, otherwise the last
		/// element decides. [false, true] gives true and [false, false] gives false.
		/// </summary>
		private static bool Maximum(List<bool> values)
		{
			if (values.Count == 0)
				throw new ArgumentException("Passed list is empty");

			bool maximumValue = values[0];
			for (int i = 1; i < values.Count; i++)
			{
				if (maximumValue == true)
					return true;

				maximumValue = values[i];
			}

			return maximumValue;
		}
		/// <summary>
		/// Ranks NotControlled below TemperatureSet. While the running value is TemperatureSet it
		/// becomes the next element, and NotControlled is returned at once. For example,
		/// [TemperatureSet, NotControlled, TemperatureSet] returns NotControlled at i=2. A running
		/// value matching neither case stays unchanged for the rest of the loop.
		/// </summary>
		private static StandByTemperatureControlModeEnum Minimum(List<StandByTemperatureControlModeEnum> values)
		{
			if (values.Count == 0)
				throw new ArgumentException("Passed list is empty");

            StandByTemperatureControlModeEnum minimumValue = values[0];
			for (int i = 1; i < values.Count; i++)
			{
				StandByTemperatureControlModeEnum value = minimumValue;
				switch (value)
				{
                    case StandByTemperatureControlModeEnum.NotControlled:
                        return minimumValue;
                    case StandByTemperatureControlModeEnum.TemperatureSet:
                        minimumValue = values[i];
                        break;
				}
			}

			return minimumValue;
		}
		/// <summary>
		/// Uses the opposite ranking to Minimum: TemperatureSet is returned at once and
		/// NotControlled is replaced by the next element. So [NotControlled, TemperatureSet] gives
		/// TemperatureSet.
		/// </summary>
		private static StandByTemperatureControlModeEnum Maximum(List<StandByTemperatureControlModeEnum> values)
		{
			if (values.Count == 0)
				throw new ArgumentException("Passed list is empty");

            StandByTemperatureControlModeEnum maximumValue = values[0];
			for (int i = 1; i < values.Count; i++)
			{
                StandByTemperatureControlModeEnum value = maximumValue;
				switch (value)
				{
                    case StandByTemperatureControlModeEnum.NotControlled:
                        maximumValue = values[i];
                        break;
					case StandByTemperatureControlModeEnum.TemperatureSet:
						return maximumValue;
				}
			}

			return maximumValue;
		}


		/// <summary>
		/// Overwrites all eight linear and offset fields of the passed object with the merged
		/// values of the chosen kind. Current throws InvalidOperationException, and an unlisted
		/// value throws ArgumentException.
		/// </summary>
		internal void SetTemperatureCorrectionType(TemperatureCorrectionType temperatureCorrectionType, MethodPart.DataType dataType)
		{
			switch (dataType)
			{
				case MethodPart.DataType.Current:
					throw new InvalidOperationException("The current method must be copied directly");
				case MethodPart.DataType.Default:
					SetTemperatureCorrectionDefault(temperatureCorrectionType);
					break;
				case MethodPart.DataType.FullDefault:
					SetTemperatureCorrectionFullDefault(temperatureCorrectionType);
					break;
				case MethodPart.DataType.LowerLimit:
					SetTemperatureCorrectionLowerLimit(temperatureCorrectionType);
					break;
				case MethodPart.DataType.UpperLimit:
					SetTemperatureCorrectionUpperLimit(temperatureCorrectionType);
					break;
				default:
					throw new ArgumentException(string.Format("Received unknown dataType {0}", dataType));
			}
		}

		/// <summary>
		/// Builds two parallel lists with one entry per method. Linear and offset are reduced
		/// independently, so they may come from different modules.
		/// </summary>
		private static void GetTemperatureCorrectionValues(List<ColumnCompMethod> methods, out List<ScalarWithUnits<double>> linears, out List<ScalarWithUnits<double>> offsets)
		{
			linears = new List<ScalarWithUnits<double>>();
			offsets = new List<ScalarWithUnits<double>>();
			foreach (var m in methods)
			{
				linears.Add(new ScalarWithUnits<double>(m.TemperatureCorrection.Linear, m.TemperatureCorrection.Linear_Unit, m.TemperatureCorrection.Linear_FormatString, m.TemperatureCorrection.Linear_InputMask));
				offsets.Add(new ScalarWithUnits<double>(m.TemperatureCorrection.Offset, m.TemperatureCorrection.Offset_Unit, m.TemperatureCorrection.Offset_FormatString, m.TemperatureCorrection.Offset_InputMask));
			}
		}
		
		/// <summary>
		/// Copies value, format string, input mask and unit of both scalars. The upper-limit merge
		/// passes Maximum results here too.
		/// </summary>
		private static void SetTemperatureCorrection(TemperatureCorrectionType temperatureCorrectionType, ScalarWithUnits<double> minLinear, ScalarWithUnits<double> minOffset)
		{
			temperatureCorrectionType.Linear = minLinear.Value;
			temperatureCorrectionType.Linear_FormatString = minLinear.FormatString;
			temperatureCorrectionType.Linear_InputMask = minLinear.InputMask;
			temperatureCorrectionType.Linear_Unit = minLinear.Unit;
			temperatureCorrectionType.Offset = minOffset.Value;
			temperatureCorrectionType.Offset_FormatString = minOffset.FormatString;
			temperatureCorrectionType.Offset_InputMask = minOffset.InputMask;
			temperatureCorrectionType.Offset_Unit = minOffset.Unit;
		}
		
		/// <summary>
		/// Default takes the smallest of each: default linears 0.5 and 0.2 give 0.2 with that
		/// method's unit.
		/// </summary>
		private void SetTemperatureCorrectionDefault(TemperatureCorrectionType temperatureCorrectionType)
		{
			List<ScalarWithUnits<double>> linears, offsets;
			GetTemperatureCorrectionValues(GetDefaultMethods(), out linears, out offsets);
			var linear = Minimum(linears);
			var offset = Minimum(offsets);
			SetTemperatureCorrection(temperatureCorrectionType, linear, offset);
		}

		private void SetTemperatureCorrectionFullDefault(TemperatureCorrectionType temperatureCorrectionType)
		{
			List<ScalarWithUnits<double>> linears, offsets;
			GetTemperatureCorrectionValues(GetFullDefaultMethods(), out linears, out offsets);
			var linear = Minimum(linears);
			var offset = Minimum(offsets);
			SetTemperatureCorrection(temperatureCorrectionType, linear, offset);
		}

		/// <summary>
		/// Only the upper limit takes the maximum, giving the highest upper bound among all module
		/// types.
		/// </summary>
		private void SetTemperatureCorrectionUpperLimit(TemperatureCorrectionType temperatureCorrectionType)
		{
			List<ScalarWithUnits<double>> linears, offsets;
			GetTemperatureCorrectionValues(GetUpperLimitMethods(), out linears, out offsets);
			var linear = Maximum(linears);
			var offset = Maximum(offsets);
			SetTemperatureCorrection(temperatureCorrectionType, linear, offset);
		}

		/// <summary>
		/// Taking the minimum here and the maximum for the upper limit makes the merged range cover
		/// every module type's range.
		/// </summary>
		private void SetTemperatureCorrectionLowerLimit(TemperatureCorrectionType temperatureCorrectionType)
		{
			List<ScalarWithUnits<double>> linears, offsets;
			GetTemperatureCorrectionValues(GetLowerLimitMethods(), out linears, out offsets);
			var linear = Minimum(linears);
			var offset = Minimum(offsets);
			SetTemperatureCorrection(temperatureCorrectionType, linear, offset);
		}

		/// <summary>
		/// The upper limit is an OR across module types and every other kind is an AND, so one
		/// module with false makes the default false.
		/// </summary>
		internal bool GetReadyWhenFrontDoorOpen(MethodPart.DataType dataType)
		{
			switch (dataType)
			{
				case MethodPart.DataType.Current:
					throw new InvalidOperationException("The current method must be copied directly");
				case MethodPart.DataType.Default:
					return GetReadyWhenFrontDoorOpenDefault();
				case MethodPart.DataType.FullDefault:
					return GetReadyWhenFrontDoorOpenFullDefault();
				case MethodPart.DataType.LowerLimit:
					return GetReadyWhenFrontDoorOpenLowerLimit();
				case MethodPart.DataType.UpperLimit:
					return GetReadyWhenFrontDoorOpenUpperLimit();
				default:
					throw new ArgumentException(string.Format("Received unknown dataType {0}", dataType));
			}
		}

		/// <summary>
		/// Fills one entry per method, in BO order.
		/// </summary>
		private static void GetReadyWhenFronDoorOpenValue(List<ColumnCompMethod> methods, out List<bool> readyWhenFronDoorOpenValues)
		{
			readyWhenFronDoorOpenValues = new List<bool>();
			foreach (var m in methods)
			{
				readyWhenFronDoorOpenValues.Add(m.ReadyWhenFrontDoorOpen);
			}
		}
		private bool GetReadyWhenFrontDoorOpenUpperLimit()
		{
			List<bool> readyWhenFronDoorOpenValues;
			GetReadyWhenFronDoorOpenValue(GetUpperLimitMethods(), out readyWhenFronDoorOpenValues);
			return Maximum(readyWhenFronDoorOpenValues);
		}

		private bool GetReadyWhenFrontDoorOpenLowerLimit()
		{
			List<bool> readyWhenFronDoorOpenValues;
			GetReadyWhenFronDoorOpenValue(GetLowerLimitMethods(), out readyWhenFronDoorOpenValues);
			return Minimum(readyWhenFronDoorOpenValues);
		}

		private bool GetReadyWhenFrontDoorOpenFullDefault()
		{
			List<bool> readyWhenFronDoorOpenValues;
			GetReadyWhenFronDoorOpenValue(GetFullDefaultMethods(), out readyWhenFronDoorOpenValues);
			return Minimum(readyWhenFronDoorOpenValues);
		}

		private bool GetReadyWhenFrontDoorOpenDefault()
		{
			List<bool> readyWhenFronDoorOpenValues;
			GetReadyWhenFronDoorOpenValue(GetDefaultMethods(), out readyWhenFronDoorOpenValues);
			return Minimum(readyWhenFronDoorOpenValues);
		}

		/// <summary>
		/// Merges the not-ready limit value and its on flag. The upper limit takes the maximum
		/// value and the OR of the flags, while the other kinds take the minimum value and the AND.
		/// </summary>
		internal void SetColumnCompNotReadyLimit(ColumnCompNotReadyLimitType columnCompNotReadyLimitType, MethodPart.DataType dataType)
		{
			switch (dataType)
			{
				case MethodPart.DataType.Current:
					throw new InvalidOperationException("The current method must be copied directly");
				case MethodPart.DataType.Default:
					SetColumnCompNotReadyLimitDefault(columnCompNotReadyLimitType);
					break;
				case MethodPart.DataType.FullDefault:
					SetColumnCompNotReadyLimitFullDefault(columnCompNotReadyLimitType);
					break;
				case MethodPart.DataType.LowerLimit:
					SetColumnCompNotReadyLimitLowerLimit(columnCompNotReadyLimitType);
					break;
				case MethodPart.DataType.UpperLimit:
					SetColumnCompNotReadyLimitUpperLimit(columnCompNotReadyLimitType);
					break;
				default:
					throw new ArgumentException(string.Format("Received unknown dataType {0}", dataType));
			}
		}

		/// <summary>
		/// Reads only LeftTemperatureControl; the value and flag lists stay parallel, with one
		/// entry per method.
		/// </summary>
		private static void GetNotReadyLimitValues(List<ColumnCompMethod> methods, out List<ScalarWithUnits<double>> notReadyLimits, out List<bool> notReadyLimitOns)
		{
			notReadyLimits = new List<ScalarWithUnits<double>>();
			notReadyLimitOns = new List<bool>();
			foreach (var m in methods)
			{
				notReadyLimits.Add(new ScalarWithUnits<double>(m.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue, m.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue_Unit, m.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue_FormatString, m.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue_InputMask));
				notReadyLimitOns.Add(m.LeftTemperatureControl.NotReadyLimit.NotReadyLimitOn);
			}
		}

		/// <summary>
		/// Writes value, unit, format string and input mask; callers set NotReadyLimitOn
		/// separately.
		/// </summary>
		private static void SetNotReadyLimit(ColumnCompNotReadyLimitType columnCompNotReadyLimitType, ScalarWithUnits<double> minNotReadyLimits)
		{
			columnCompNotReadyLimitType.NotReadyLimitValue = minNotReadyLimits.Value;
			columnCompNotReadyLimitType.NotReadyLimitValue_Unit = minNotReadyLimits.Unit;
			columnCompNotReadyLimitType.NotReadyLimitValue_FormatString = minNotReadyLimits.FormatString;
			columnCompNotReadyLimitType.NotReadyLimitValue_InputMask = minNotReadyLimits.InputMask;
		}

		/// <summary>
		/// Example: lower limits 0.5 and 1.0 with flags true and false give 0.5 and false.
		/// </summary>
		private void SetColumnCompNotReadyLimitLowerLimit(ColumnCompNotReadyLimitType columnCompNotReadyLimitType)
		{
			List<ScalarWithUnits<double>> notReadyLimits;
            List<bool> notReadyLimitOns;
			GetNotReadyLimitValues(GetLowerLimitMethods(), out notReadyLimits, out notReadyLimitOns);
			var notReadyLimit = Minimum(notReadyLimits);
			SetNotReadyLimit(columnCompNotReadyLimitType, notReadyLimit);
			columnCompNotReadyLimitType.NotReadyLimitOn = Minimum(notReadyLimitOns);
		}

		/// <summary>
		/// Example: upper limits 5 and 10 with flags false and true give 10 and true.
		/// </summary>
		private void SetColumnCompNotReadyLimitUpperLimit(ColumnCompNotReadyLimitType columnCompNotReadyLimitType)
		{
			List<ScalarWithUnits<double>> notReadyLimits;
            List<bool> notReadyLimitOns;
			GetNotReadyLimitValues(GetUpperLimitMethods(), out notReadyLimits, out notReadyLimitOns);
			var notReadyLimit = Maximum(notReadyLimits);
			SetNotReadyLimit(columnCompNotReadyLimitType, notReadyLimit);
			columnCompNotReadyLimitType.NotReadyLimitOn = Maximum(notReadyLimitOns);
		}

		/// <summary>
		/// Uses the same reduction as the lower limit, applied to the full-default parts.
		/// </summary>
		private void SetColumnCompNotReadyLimitFullDefault(ColumnCompNotReadyLimitType columnCompNotReadyLimitType)
		{
			List<ScalarWithUnits<double>> notReadyLimits;
            List<bool> notReadyLimitOns;
			GetNotReadyLimitValues(GetFullDefaultMethods(), out notReadyLimits, out notReadyLimitOns);
			var notReadyLimit = Minimum(notReadyLimits);
			SetNotReadyLimit(columnCompNotReadyLimitType, notReadyLimit);
			columnCompNotReadyLimitType.NotReadyLimitOn = Minimum(notReadyLimitOns);
		}

		private void SetColumnCompNotReadyLimitDefault(ColumnCompNotReadyLimitType columnCompNotReadyLimitType)
		{
			List<ScalarWithUnits<double>> notReadyLimits;
            List<bool> notReadyLimitOns;
			GetNotReadyLimitValues(GetFullDefaultMethods(), out notReadyLimits, out notReadyLimitOns);
			var notReadyLimit = Minimum(notReadyLimits);
			SetNotReadyLimit(columnCompNotReadyLimitType, notReadyLimit);
			columnCompNotReadyLimitType.NotReadyLimitOn = Minimum(notReadyLimitOns);
		}

		/// <summary>
		/// Merges temperature and standby control mode. The upper limit takes the highest
		/// temperature and TemperatureSet if any module has it. The other kinds take the lowest
		/// temperature and NotControlled if any module has it.
		/// </summary>
		internal void SetTemperatureControlType(ColumnCompTemperatureControlType columnCompTemperatureControlType, MethodPart.DataType dataType)
		{
			switch (dataType)
			{
				case MethodPart.DataType.Current:
					throw new InvalidOperationException("The current method must be copied directly");
				case MethodPart.DataType.Default:
					SetTemperatureControlTypeDefault(columnCompTemperatureControlType);
					break;
				case MethodPart.DataType.FullDefault:
					SetTemperatureControlTypeFullDefault(columnCompTemperatureControlType);
					break;
				case MethodPart.DataType.LowerLimit:
					SetTemperatureControlTypeLowerLimit(columnCompTemperatureControlType);
					break;
				case MethodPart.DataType.UpperLimit:
					SetTemperatureControlTypeUpperLimit(columnCompTemperatureControlType);
					break;
				default:
					throw new ArgumentException(string.Format("Received unknown dataType {0}", dataType));
			}
		}

		/// <summary>
		/// Each left control mode is first mapped to StandByTemperatureControlModeEnum so the enum
		/// overloads of Minimum and Maximum can rank it.
		/// </summary>
		private static void GetTemperatureControlValues(List<ColumnCompMethod> methods, out List<ScalarWithUnits<double>> temperatures, out List<StandByTemperatureControlModeEnum> temperatureControlModes)
		{
			temperatures = new List<ScalarWithUnits<double>>();
            temperatureControlModes = new List<StandByTemperatureControlModeEnum>();
			foreach (var m in methods)
			{
				temperatures.Add(new ScalarWithUnits<double>(m.LeftTemperatureControl.Temperature, m.LeftTemperatureControl.Temperature_Unit, m.LeftTemperatureControl.Temperature_FormatString, m.LeftTemperatureControl.Temperature_InputMask));
                temperatureControlModes.Add(ColumnCompTemperatureControlType.MapTemperatureControlMode(m.LeftTemperatureControl.TemperatureControlMode));
			}
		}

		/// <summary>
		/// Fills the Temperature value, unit, format string and input mask; callers set
		/// TemperatureControlMode separately.
		/// </summary>
		private static void SetNotReadyLimit(ColumnCompTemperatureControlType columnCompTemperatureControlType, ScalarWithUnits<double> minTemperatures)
		{
			columnCompTemperatureControlType.Temperature = minTemperatures.Value;
			columnCompTemperatureControlType.Temperature_Unit = minTemperatures.Unit;
			columnCompTemperatureControlType.Temperature_FormatString = minTemperatures.FormatString;
			columnCompTemperatureControlType.Temperature_InputMask = minTemperatures.InputMask;
		}

		/// <summary>
		/// Example: upper-limit temperatures 80 and 100 with modes NotControlled and TemperatureSet
		/// give 100 and TemperatureSet.
		/// </summary>
		private void SetTemperatureControlTypeUpperLimit(ColumnCompTemperatureControlType columnCompTemperatureControlType)
		{
			List<ScalarWithUnits<double>> temperatures;
            List<StandByTemperatureControlModeEnum> temperatureControlModes;
			GetTemperatureControlValues(GetUpperLimitMethods(), out temperatures, out temperatureControlModes);
			var temperature = Maximum(temperatures);
			SetNotReadyLimit(columnCompTemperatureControlType, temperature);
			columnCompTemperatureControlType.TemperatureControlMode = Maximum(temperatureControlModes);
		}

		/// <summary>
		/// Example: lower-limit temperatures 5 and 10 with modes TemperatureSet and NotControlled
		/// give 5 and NotControlled.
		/// </summary>
		private void SetTemperatureControlTypeLowerLimit(ColumnCompTemperatureControlType columnCompTemperatureControlType)
		{
			List<ScalarWithUnits<double>> temperatures;
            List<StandByTemperatureControlModeEnum> temperatureControlModes;
			GetTemperatureControlValues(GetLowerLimitMethods(), out temperatures, out temperatureControlModes);
			var temperature = Minimum(temperatures);
			SetNotReadyLimit(columnCompTemperatureControlType, temperature);
			columnCompTemperatureControlType.TemperatureControlMode = Minimum(temperatureControlModes);
		}
		private void SetTemperatureControlTypeFullDefault(ColumnCompTemperatureControlType columnCompTemperatureControlType)
		{
			List<ScalarWithUnits<double>> temperatures;
            List<StandByTemperatureControlModeEnum> temperatureControlModes;
			GetTemperatureControlValues(GetFullDefaultMethods(), out temperatures, out temperatureControlModes);
			var temperature = Minimum(temperatures);
			SetNotReadyLimit(columnCompTemperatureControlType, temperature);
			columnCompTemperatureControlType.TemperatureControlMode = Minimum(temperatureControlModes);
		}

		private void SetTemperatureControlTypeDefault(ColumnCompTemperatureControlType columnCompTemperatureControlType)
		{
			List<ScalarWithUnits<double>> temperatures;
            List<StandByTemperatureControlModeEnum> temperatureControlModes;
			GetTemperatureControlValues(GetDefaultMethods(), out temperatures, out temperatureControlModes);
			var temperature = Minimum(temperatures);
			SetNotReadyLimit(columnCompTemperatureControlType, temperature);
			columnCompTemperatureControlType.TemperatureControlMode = Minimum(temperatureControlModes);
		}
		
		/// <summary>
		/// An Active selection with an id is looked up in the column map, which throws
		/// KeyNotFoundException for an id with no installed column. An Active selection without an
		/// id, and every other selector type, get the first BO.
		/// </summary>
		internal ColumnCompMethodBO GetMethodBo(ColumnIdSelector selectedColumn)
		{
			if (selectedColumn.ColumnType == ColumnIdSelectorEnum.Active)
			{
				if (String.IsNullOrEmpty(selectedColumn.ColumnId))
					return m_possibleColumnCompMethods[0];//Choose any column from list (Normally the first)
				return m_columnIdToMethodBo[selectedColumn.ColumnId];
			}
			// With no sub-modules this index throws ArgumentOutOfRangeException.
			return m_possibleColumnCompMethods[0];
		}

		/// <summary>
		/// An immutable number with its display metadata, so a reduction carries the winning
		/// method's unit, format string and input mask along with its value. The struct constraint
		/// keeps T a value type.
		/// </summary>
		private class ScalarWithUnits<T> where T : struct
		{
			private readonly T m_value;
			private readonly string m_unit;
			private readonly string m_formatString;
			private readonly string m_inputMask;

			public ScalarWithUnits(T value, string unit, string formatString, string inputMask)
			{
				m_value = value;
				m_unit = unit;
				m_formatString = formatString;
				m_inputMask = inputMask;
			}

			public T Value
			{
				get { return m_value; }
			}

			public string Unit
			{
				get { return m_unit; }
			}

			public string FormatString
			{
				get { return m_formatString; }
			}

			public string InputMask
			{
				get { return m_inputMask; }
			}
		}
	}
}
