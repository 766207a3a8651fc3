/*
 * Builds one column-compartment method business object for each distinct sub-module type of a
 * cluster configuration, then merges their lower limits, upper limits, defaults and full defaults
 * into single cluster-wide values. The constructor and NotifyConfigChange both run ReInit, which
 * fills two collections: a list of per-type methods and a map from column id to the method of the
 * module hosting that column. Every later query reads those two collections, so NotifyConfigChange
 * must follow any configuration change. The internal Set... methods and GetReadyWhenFrontDoorOpen
 * dispatch on MethodPart.DataType to a variant that pulls one parameter out of every per-type
 * method and reduces the values with Minimum or Maximum. Upper limits are reduced with Maximum;
 * Default, FullDefault and LowerLimit are reduced with Minimum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Stores no method values of its own; each query rebuilds its answer from the cached method
    /// BOs, so repeated calls see the same data until the next ReInit.
    /// </summary>
    internal class ColumnCompInfrastructureMethods
    {
        /// <summary>
        /// Kept by reference and reread only inside ReInit, so edits to this configuration take
        /// effect only after NotifyConfigChange.
        /// </summary>
        private readonly ColumnCompClusterConfig m_clusterConfig;
        /// <summary>
        /// Holds one method BO per distinct ModuleType, in the order each type first appears in
        /// SubModules. Index 0 is the fallback returned by GetMethodBo. The count of this list is
        /// the length of every list the Minimum and Maximum reducers receive.
        /// </summary>
        private readonly List<ColumnComp.BusinessObjects.ColumnCompMethodBO> m_possibleColumnCompMethods = new List<ColumnComp.BusinessObjects.ColumnCompMethodBO>();
        /// <summary>
        /// Maps a column id to the method BO of the module type hosting that column. Columns on
        /// modules of the same type share one instance. Columns whose plumbing row has ModuleId 0
        /// get no entry.
        /// </summary>
        private readonly Dictionary<String, ColumnComp.BusinessObjects.ColumnCompMethodBO> m_columnIdToMethodBo = new Dictionary<String, ColumnComp.BusinessObjects.ColumnCompMethodBO>() ;
        public ColumnCompInfrastructureMethods(ColumnCompClusterConfig clusterConfig)
        {
            m_clusterConfig = clusterConfig;
            // Must run here because every query indexes or reduces the two collections. If the
            // configuration has no sub-modules, both stay empty, and the reducers throw
            // ArgumentException.
            ReInit();
        }

        private void ReInit()
        {
            // Both collections are cleared before being refilled, so a repeated ReInit replaces
            // the old state instead of appending duplicate types or stale columns.
            m_possibleColumnCompMethods.Clear();

            // Deduplicates by module type. For example, three sub-modules of types A, A and B
            // produce two method BOs, and the aggregators then compare two values.
            var moduleType2MethodBos = new Dictionary<String, ColumnComp.BusinessObjects.ColumnCompMethodBO>();
            foreach (SubModuleConfigType subModule in m_clusterConfig.SubModules)
            {
                if (!moduleType2MethodBos.ContainsKey(subModule.ModuleType))
                {
                    // Only the first sub-module of each type supplies the configuration used to
                    // create the method; later sub-modules of the same type are not read.
                    ColumnComp.BusinessObjects.ColumnCompConfigBO columnCompConfigBo = (ColumnComp.BusinessObjects.ColumnCompConfigBO)subModule.GetSubModuleConfigBO();
                    // The service builds a method BO from the sub-module's configuration. Its
                    // Method exposes the LowerLimit, UpperLimit, Default and FullDefault variants
                    // that the Get...Methods helpers read.
                    var columnCompMethodBo = (ColumnComp.BusinessObjects.ColumnCompMethodBO)((IMethodBOService)ColumnComp.BusinessObjects.Services.Service).Create(columnCompConfigBo.Config);
                    moduleType2MethodBos[subModule.ModuleType] = columnCompMethodBo;
                    m_possibleColumnCompMethods.Add(columnCompMethodBo);
                }
            }
            
            // Built after the type map so that each column can reuse the method BO already created
            // for its module's type.
            m_columnIdToMethodBo.Clear();
            foreach (ValvePosToColumnType valvePos2Column in m_clusterConfig.ColumnsConfigurationTable)
            {
                string columnId = m_clusterConfig.GetColumnId(valvePos2Column.ValvePosition);
                IPlumbingTableRow plumbingTableRow = m_clusterConfig.GetPlumbingTableRow(valvePos2Column.ValvePosition);
                // A row with ModuleId 0 is skipped, so its column has no map entry, and
                // GetMethodBo throws KeyNotFoundException when that column id is requested.
                if (plumbingTableRow.ModuleId != 0)
                {
                    ISubModuleConfig subModuleConfig = m_clusterConfig.GetSubModuleConfig(plumbingTableRow.ModuleId);
                    // The indexer throws KeyNotFoundException if the hosting module's type did not
                    // occur in SubModules. A later row yielding the same column id overwrites the
                    // earlier mapping.
                    m_columnIdToMethodBo[columnId] = moduleType2MethodBos[subModuleConfig.ModuleType];
                }                
            }
        }

        public void NotifyConfigChange()
        {
            // Rebuilds both collections from the current configuration. Until this runs, all
            // queries answer from the module types and column mapping captured by the previous
            // ReInit.
            ReInit();
        }

        /// <summary>
        /// Get the CCTop methods with all their parameters set to minimum - assumes possible methods have already been created
        /// </summary>
        /// <returns>List of methods used by cluster representing the minimal parameters of all cluster types</returns>
        private List<ColumnComp.BusinessObjects.ColumnCompMethod> GetLowerLimitMethods()
        {
            // Reads the cached list, so the result reflects the sub-module types seen by the last
            // ReInit.
            return GetLowerLimitMethods(m_possibleColumnCompMethods);
        }

        /// <summary>
        /// Get the CCTop methods with all their parameters set to minimum
        /// </summary>
        /// <returns>List of methods containing the lower limits of all methods.</returns>
        private static List<ColumnComp.BusinessObjects.ColumnCompMethod> GetLowerLimitMethods(List<ColumnComp.BusinessObjects.ColumnCompMethodBO> possibleColumnCompMethods)
        {
            // ConvertAll keeps the order and count of the BO list. Index i of the result therefore
            // belongs to the same module type as index i of m_possibleColumnCompMethods.
            return possibleColumnCompMethods.ConvertAll(methodBo => (ColumnComp.BusinessObjects.ColumnCompMethod)methodBo.Method.LowerLimit);
        }

        /// <summary>
        /// Get the CCTop methods with all their parameters set to maximum - assumes possible methods have already been created
        /// </summary>
        /// <returns>List of methods used by cluster representing the maximal parameters of all cluster types</returns>
        private List<ColumnComp.BusinessObjects.ColumnCompMethod> GetUpperLimitMethods()
        {
            return GetUpperLimitMethods(m_possibleColumnCompMethods);
        }

        /// <summary>
        /// Get the CCTop methods with all their parameters set to maximum
        /// </summary>
        /// <returns>List of methods containing the upper limits of all methods.</returns>
        private static List<ColumnComp.BusinessObjects.ColumnCompMethod> GetUpperLimitMethods(List<ColumnComp.BusinessObjects.ColumnCompMethodBO> mehthodBos)
        {
            // Same shape as the lower-limit helper, but reads UpperLimit; the result has one entry
            // per module type, in list order.
            return mehthodBos.ConvertAll(methodBo => (ColumnComp.BusinessObjects.ColumnCompMethod)methodBo.Method.UpperLimit);
        }

        /// <summary>
        /// Get the CCTop methods with all their parameters set to default - assumes possible methods have already been created
        /// </summary>
        /// <returns>List of methods used by cluster representing the default parameters of all cluster types</returns>
        private List<ColumnComp.BusinessObjects.ColumnCompMethod> GetDefaultMethods()
        {
            return GetDefaultMethods(m_possibleColumnCompMethods);
        }

        /// <summary>
        /// Get the CCTop methods with all their parameters set to default
        /// </summary>
        /// <returns>List of methods containing the default of all methods.</returns>
        private static List<ColumnComp.BusinessObjects.ColumnCompMethod> GetDefaultMethods(List<ColumnComp.BusinessObjects.ColumnCompMethodBO> mehthodBos)
        {
            // Reads Default for each module type; the default setters later take the smallest of
            // these values.
            return mehthodBos.ConvertAll(methodBo => (ColumnComp.BusinessObjects.ColumnCompMethod)methodBo.Method.Default);
        } 

        /// <summary>
        /// Get the CCTop methods with all their parameters set to full default - assumes possible methods have already been created
        /// </summary>
        /// <returns>List of methods used by cluster representing the full default parameters of all cluster types</returns>
        private List<ColumnComp.BusinessObjects.ColumnCompMethod> GetFullDefaultMethods()
        {
            return GetFullDefaultMethods(m_possibleColumnCompMethods);
        }

        /// <summary>
        /// Get the CCTop methods with all their parameters set to full default
        /// </summary>
        /// <returns>List of methods containing the full default of all methods.</returns>
        private static List<ColumnComp.BusinessObjects.ColumnCompMethod> GetFullDefaultMethods(List<ColumnComp.BusinessObjects.ColumnCompMethodBO> mehthodBos)
        {
            // Reads FullDefault for each module type; like Default, these values are reduced with
            // Minimum rather than Maximum.
            return mehthodBos.ConvertAll(methodBo => (ColumnComp.BusinessObjects.ColumnCompMethod)methodBo.Method.FullDefault);
        } 

        /// <summary>
        /// Inner class with fileds of value, unit formatString and inputMask
        /// </summary>
        private class ScalarWithUnits<T> where T : struct
        {
            /// <summary>
            /// Unit, format string and input mask travel with the value. Whichever element Minimum
            /// or Maximum picks therefore hands its own presentation data to the target, rather
            /// than pairing one module's number with another module's unit.
            /// </summary>
            private readonly T m_value;
            private readonly String m_unit;
            private readonly String m_formatString;
            private readonly string m_inputMask;

            public ScalarWithUnits(T value, String unit, String formatString, string inputMask)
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

            public String Unit
            {
                get { return m_unit; }
            }

            public String FormatString
            {
                get { return m_formatString; }
            }

            public String InputMask
            {
                get { return m_inputMask; }
            }
        }

        /// <summary>
        /// Returns the smallest element of values at its first index
        /// </summary>
        private static ScalarWithUnits<double> Minimum(List<ScalarWithUnits<double>> values)
        {
            // An empty list arises when the cluster has no sub-modules. This exception then
            // surfaces from every Set... method and from GetReadyWhenFrontDoorOpen.
            if (values.Count == 0)
            {
                throw new ArgumentException("Passed list is empty");
            }
            ScalarWithUnits<double> smallestValue = values[0];
            for (int index = 1; index < values.Count; index++)
            {
                // The strict less-than keeps the earliest element on ties. For values 40, 20, 20,
                // index 1 is returned, together with its unit, format string and mask.
                if (values[index].Value < smallestValue.Value)
                {
                    smallestValue = values[index];
                }
            }
            return smallestValue;
        }

        /// <summary>
        /// Returns true if all elements of values are true.
        /// </summary>
        private static bool Minimum(List<bool> values)
        {
            if (values.Count == 0)
            {
                throw new ArgumentException("Passed list is empty");
            }
            // Acts as a logical AND with early exit. For [true, false, true]: index 1 sees true
            // and takes false; index 2 sees false and returns false. A single-element list returns
            // its only value.
            Boolean returnValue = values[0];
            for (int index = 1; index < values.Count; index++)
            {
                if (!returnValue)
                {
                    return false;
                }
                returnValue = values[index];
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the largest element of values at its first index
        /// </summary>
        private static ScalarWithUnits<double> Maximum(List<ScalarWithUnits<double>> values)
        {
            if (values.Count == 0)
            {
                throw new ArgumentException("Passed list is empty");
            }
            ScalarWithUnits<double> largestValue = values[0];
            for (int index = 1; index < values.Count; index++)
            {
                // The strict greater-than keeps the earliest element on ties. For values 60, 90,
                // 90, index 1 is returned along with its presentation data.
                if (values[index].Value > largestValue.Value)
                {
                    largestValue = values[index];
                }
            }
            return largestValue;
        }

        /// <summary>
        /// Returns true if at least one element of values is true.
        /// </summary>
        private static bool Maximum(List<bool> values)
        {
            if (values.Count == 0)
            {
                throw new ArgumentException("Passed list is empty");
            }
            // Acts as a logical OR with early exit. For [false, true, false]: index 1 sees false
            // and takes true; index 2 sees true and returns true. A list of all false returns
            // false.
            Boolean returnValue = values[0];
            for (int index = 1; index < values.Count; index++)
            {
                if (returnValue)
                {
                    return true;
                }
                returnValue = values[index];
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the minimum of the passed StandByTemperatureControlModeEnum
        /// </summary>
        private static StandByTemperatureControlModeEnum Minimum(List<StandByTemperatureControlModeEnum> values)
        {
            if (values.Count == 0)
            {
                throw new ArgumentException("Passed list is empty");
            }
            StandByTemperatureControlModeEnum currentMinimum = values[0];
            for (int index = 1; index < values.Count; index++)
            {
                // Ranks NotControlled below TemperatureSet, so NotControlled wins as soon as it is
                // reached. For [TemperatureSet, NotControlled, TemperatureSet]: index 1 takes
                // NotControlled; index 2 returns it. The last element is never inspected, but it
                // is adopted when every earlier element is TemperatureSet.
                switch (currentMinimum)
                {
                    case StandByTemperatureControlModeEnum.NotControlled:
                        return currentMinimum;
                    case StandByTemperatureControlModeEnum.TemperatureSet:
                        currentMinimum = values[index];
                        break;
                }
            }
            return currentMinimum;
        }

        /// <summary>
        /// Returns the maximum of the passed StandByTemperatureControlModeEnum
        /// </summary>
        private static StandByTemperatureControlModeEnum Maximum(List<StandByTemperatureControlModeEnum> values)
        {
            if (values.Count == 0)
            {
                throw new ArgumentException("Passed list is empty");
            }
            StandByTemperatureControlModeEnum currentMaximum = values[0];
            for (int index = 1; index < values.Count; index++)
            {
                // The mirror of Minimum: TemperatureSet wins once reached. For [NotControlled,
                // TemperatureSet, NotControlled]: index 1 takes TemperatureSet; index 2 returns
                // it.
                switch (currentMaximum)
                {
                    case StandByTemperatureControlModeEnum.NotControlled:
                        currentMaximum = values[index];
                        break;
                    case StandByTemperatureControlModeEnum.TemperatureSet:
                        return currentMaximum;
                }
            }
            return currentMaximum;
        }

        /// <summary>
        /// Writes the merged linear and offset correction into the passed object in place; nothing
        /// is returned.
        /// </summary>
        internal void SetTemperatureCorrectionType(TemperatureCorrectionType temperatureCorrectionType, MethodPart.DataType dataType)
        {
            switch (dataType)
            {
                // CopyPart has no merged value here and throws InvalidOperationException. A value
                // outside the listed cases throws ArgumentException instead, so callers can tell
                // the two failures apart.
                case MethodPart.DataType.CopyPart: throw new InvalidOperationException("The current method must be copied directly");
                case MethodPart.DataType.Default: SetTemperatureCorrectionDefault(temperatureCorrectionType); break;
                case MethodPart.DataType.FullDefault: SetTemperatureCorrectionFullDefault(temperatureCorrectionType); break;
                case MethodPart.DataType.LowerLimit: SetTemperatureCorrectionLowerLimit(temperatureCorrectionType); break;
                case MethodPart.DataType.UpperLimit: SetTemperatureCorrectionUpperLimit(temperatureCorrectionType); break;
                default:
                    throw new ArgumentException(string.Format("Received unknown dataType {0}",dataType));
            }
        }

        /// <summary>
        /// Gets the linear and offset values from the passed list of column methods, and adds them to the out lists.
        /// </summary>
        private static void GetTemperatureCorrectionValues(List<ColumnComp.BusinessObjects.ColumnCompMethod> methods, out List<ScalarWithUnits<double>> linears, out List<ScalarWithUnits<double>> offsets)
        {
            // Fills the two lists in parallel with the methods, one pair per module type. Each
            // element keeps the unit, format string and input mask of the method it came from.
            linears = new List<ScalarWithUnits<double>>();
            offsets = new List<ScalarWithUnits<double>>();
            foreach (ColumnComp.BusinessObjects.ColumnCompMethod method in methods)
            {
                linears.Add(new ScalarWithUnits<double>(method.TemperatureCorrection.Linear, method.TemperatureCorrection.Linear_Unit, method.TemperatureCorrection.Linear_FormatString, method.TemperatureCorrection.Linear_InputMask));
                offsets.Add(new ScalarWithUnits<double>(method.TemperatureCorrection.Offset, method.TemperatureCorrection.Offset_Unit, method.TemperatureCorrection.Offset_FormatString, method.TemperatureCorrection.Offset_InputMask));
            }
        }

        /// <summary>
        /// Sets the temperatureCorrectionType from the two passed values.
        /// </summary>
        private static void SetTemperatureCorrection(TemperatureCorrectionType temperatureCorrectionType, ScalarWithUnits<double> minLinear, ScalarWithUnits<double> minOffset)
        {
            // Linear and offset are chosen independently, so they can come from different module
            // types. For example, if type A has linear 1.0 and offset 5, and type B has linear 2.0
            // and offset -1, the default gives linear 1.0 from A and offset -1 from B.
            temperatureCorrectionType.Linear = minLinear.Value;
            temperatureCorrectionType.Linear_FormatString = minLinear.FormatString;
            temperatureCorrectionType.Linear_InputMask = minLinear.InputMask;
            temperatureCorrectionType.Linear_Unit = minLinear.Unit;
            temperatureCorrectionType.Offset = minOffset.Value;
            temperatureCorrectionType.Offset_FormatString = minOffset.FormatString;
            temperatureCorrectionType.Offset_InputMask = minOffset.InputMask;
            temperatureCorrectionType.Offset_Unit = minOffset.Unit;
        }

        private void SetTemperatureCorrectionDefault(TemperatureCorrectionType temperatureCorrectionType)
        {
            List<ScalarWithUnits<double>> linear;
            List<ScalarWithUnits<double>> offset;
            GetTemperatureCorrectionValues(GetDefaultMethods(), out linear, out offset);
            // Default uses the smallest linear and offset across all module types, the same
            // reduction used for FullDefault and LowerLimit.
            ScalarWithUnits<double> minLinear = Minimum(linear);
            ScalarWithUnits<double> minOffset = Minimum(offset);
            
            SetTemperatureCorrection(temperatureCorrectionType, minLinear, minOffset);
        }

        private void SetTemperatureCorrectionFullDefault(TemperatureCorrectionType temperatureCorrectionType)
        {
            List<ScalarWithUnits<double>> linear;
            List<ScalarWithUnits<double>> offset;
            GetTemperatureCorrectionValues(GetFullDefaultMethods(), out linear, out offset);
            ScalarWithUnits<double> minLinear = Minimum(linear);
            ScalarWithUnits<double> minOffset = Minimum(offset);
            
            SetTemperatureCorrection(temperatureCorrectionType, minLinear, minOffset);
        }

        private void SetTemperatureCorrectionUpperLimit(TemperatureCorrectionType temperatureCorrectionType)
        {
            List<ScalarWithUnits<double>> linear;
            List<ScalarWithUnits<double>> offset;
            GetTemperatureCorrectionValues(GetUpperLimitMethods(), out linear, out offset);
            // Upper limits take the largest value, while lower limits take the smallest. For types
            // with linear limits 10..80 and 20..100, the cluster range becomes 10..100, which
            // spans every type's range.
            ScalarWithUnits<double> maxLinear = Maximum(linear);
            ScalarWithUnits<double> maxOffset = Maximum(offset);
            
            SetTemperatureCorrection(temperatureCorrectionType, maxLinear, maxOffset);
        }

        private void SetTemperatureCorrectionLowerLimit(TemperatureCorrectionType temperatureCorrectionType)
        {
            List<ScalarWithUnits<double>> linear;
            List<ScalarWithUnits<double>> offset;
            GetTemperatureCorrectionValues(GetLowerLimitMethods(), out linear, out offset);
            ScalarWithUnits<double> minLinear = Minimum(linear);
            ScalarWithUnits<double> minOffset = Minimum(offset);
            
            SetTemperatureCorrection(temperatureCorrectionType, minLinear, minOffset);
        }

        /// <summary>
        /// Returns a merged flag rather than filling an object. It dispatches on dataType exactly
        /// like SetTemperatureCorrectionType, including the exception for CopyPart.
        /// </summary>
        internal bool GetReadyWhenFrontDoorOpen(MethodPart.DataType dataType)
        {
            switch (dataType)
            {
                case MethodPart.DataType.CopyPart: throw new InvalidOperationException("The current method must be copied directly");
                case MethodPart.DataType.Default: return GetReadyWhenFrontDoorOpenDefault();
                case MethodPart.DataType.FullDefault: return GetReadyWhenFrontDoorOpenFullDefault();
                case MethodPart.DataType.LowerLimit: return GetReadyWhenFrontDoorOpenLowerLimit();
                case MethodPart.DataType.UpperLimit: return GetReadyWhenFrontDoorOpenUpperLimit();
                default:
                    throw new ArgumentException(string.Format("Received unknown dataType {0}", dataType));
            }
        }

        /// <summary>
        /// Produces one flag per module type, in the same order as the passed methods.
        /// </summary>
        private static void GetReadyWhenFronDoorOpenValue(List<ColumnComp.BusinessObjects.ColumnCompMethod> methods, out List<bool> readyWhenFronDoorOpenValues)
        {
            readyWhenFronDoorOpenValues = new List<bool>();
            foreach (ColumnComp.BusinessObjects.ColumnCompMethod method in methods)
            {
                readyWhenFronDoorOpenValues.Add(method.ReadyWhenFrontDoorOpen);
            }
        }

        private bool GetReadyWhenFrontDoorOpenUpperLimit()
        {
            List<bool> readyWhenFronDoorOpenValues;
            GetReadyWhenFronDoorOpenValue(GetUpperLimitMethods(), out readyWhenFronDoorOpenValues);
            // OR across module types: the upper limit is true if any type's upper limit is true.
            return Maximum(readyWhenFronDoorOpenValues);
        }

        private bool GetReadyWhenFrontDoorOpenLowerLimit()
        {
            List<bool> readyWhenFronDoorOpenValues;
            GetReadyWhenFronDoorOpenValue(GetLowerLimitMethods(), out readyWhenFronDoorOpenValues);
            // AND across module types: the lower limit is true only if every type's lower limit is
            // true; the same holds for Default and FullDefault below.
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
        /// Merges both the not-ready limit value and its on/off flag into the passed object, with
        /// the same dispatch and exceptions as the other setters.
        /// </summary>
        internal void SetColumnCompNotReadyLimit(ColumnCompNotReadyLimitType columnCompNotReadyLimitType, MethodPart.DataType dataType)
        {
            switch (dataType)
            {
                case MethodPart.DataType.CopyPart: throw new InvalidOperationException("The current method must be copied directly");
                case MethodPart.DataType.Default: SetColumnCompNotReadyLimitDefault(columnCompNotReadyLimitType); break;
                case MethodPart.DataType.FullDefault: SetColumnCompNotReadyLimitFullDefault(columnCompNotReadyLimitType); break;
                case MethodPart.DataType.LowerLimit: SetColumnCompNotReadyLimitLowerLimit(columnCompNotReadyLimitType); break;
                case MethodPart.DataType.UpperLimit: SetColumnCompNotReadyLimitUpperLimit(columnCompNotReadyLimitType); break;
                default:
                    throw new ArgumentException(string.Format("Received unknown dataType {0}", dataType));
            }
        }

        /// <summary>
        /// Reads only LeftTemperatureControl of each method. Values and flags are gathered in
        /// parallel, one of each per module type.
        /// </summary>
        private static void GetNotReadyLimitValues(List<ColumnComp.BusinessObjects.ColumnCompMethod> methods, out List<ScalarWithUnits<double>> notReadyLimits, out List<bool> notReadyLimitOns)
        {
            notReadyLimits = new List<ScalarWithUnits<double>>();
            notReadyLimitOns = new List<bool>();
            foreach (ColumnComp.BusinessObjects.ColumnCompMethod method in methods)
            {
                notReadyLimits.Add(new ScalarWithUnits<double>(method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue, method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue_Unit, method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue_FormatString, method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue_InputMask));
                notReadyLimitOns.Add(method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitOn);
            }
        }

        /// <summary>
        /// Copies the chosen value with its own unit, format string and input mask. NotReadyLimitOn
        /// is not touched here; each caller sets it separately.
        /// </summary>
        private static void SetNotReadyLimit(ColumnCompNotReadyLimitType columnCompNotReadyLimitType, ScalarWithUnits<double> minNotReadyLimits)
        {
            columnCompNotReadyLimitType.NotReadyLimitValue = minNotReadyLimits.Value;
            columnCompNotReadyLimitType.NotReadyLimitValue_Unit = minNotReadyLimits.Unit;
            columnCompNotReadyLimitType.NotReadyLimitValue_FormatString = minNotReadyLimits.FormatString;
            columnCompNotReadyLimitType.NotReadyLimitValue_InputMask = minNotReadyLimits.InputMask;
        }

        private void SetColumnCompNotReadyLimitLowerLimit(ColumnCompNotReadyLimitType columnCompNotReadyLimitType)
        {
            List<ScalarWithUnits<double>> notReadyLimits;
            List<bool> notReadyLimitOns;
            GetNotReadyLimitValues(GetLowerLimitMethods(), out notReadyLimits, out notReadyLimitOns);
            ScalarWithUnits<double> minNotReadyLimit = Minimum(notReadyLimits);
            SetNotReadyLimit(columnCompNotReadyLimitType, minNotReadyLimit);
            // The flag is the AND of all lower-limit flags. It is reduced independently of the
            // value, so it may come from a different module type than the chosen limit.
            columnCompNotReadyLimitType.NotReadyLimitOn = Minimum(notReadyLimitOns);
        }

        private void SetColumnCompNotReadyLimitUpperLimit(ColumnCompNotReadyLimitType columnCompNotReadyLimitType)
        {
            List<ScalarWithUnits<double>> notReadyLimits;
            List<bool> notReadyLimitOns;
            GetNotReadyLimitValues(GetUpperLimitMethods(), out notReadyLimits, out notReadyLimitOns);
            ScalarWithUnits<double> maxNotReadyLimit = Maximum(notReadyLimits);
            SetNotReadyLimit(columnCompNotReadyLimitType, maxNotReadyLimit);
            // Upper limit: the largest limit value, and a flag that is true if any type's
            // upper-limit flag is true.
            columnCompNotReadyLimitType.NotReadyLimitOn = Maximum(notReadyLimitOns);
        }

        private void SetColumnCompNotReadyLimitFullDefault(ColumnCompNotReadyLimitType columnCompNotReadyLimitType)
        {
            List<ScalarWithUnits<double>> notReadyLimits;
            List<bool> notReadyLimitOns;
            GetNotReadyLimitValues(GetFullDefaultMethods(), out notReadyLimits, out notReadyLimitOns);
            ScalarWithUnits<double> minNotReadyLimit = Minimum(notReadyLimits);
            SetNotReadyLimit(columnCompNotReadyLimitType, minNotReadyLimit);
            // Full default: the smallest limit value, and a flag that is true only if every type's
            // full-default flag is true.
            columnCompNotReadyLimitType.NotReadyLimitOn = Minimum(notReadyLimitOns);
        }

        private void SetColumnCompNotReadyLimitDefault(ColumnCompNotReadyLimitType columnCompNotReadyLimitType)
        {
            List<ScalarWithUnits<double>> notReadyLimits;
            List<bool> notReadyLimitOns;
            GetNotReadyLimitValues(GetDefaultMethods(), out notReadyLimits, out notReadyLimitOns);
            ScalarWithUnits<double> minNotReadyLimit = Minimum(notReadyLimits);
            SetNotReadyLimit(columnCompNotReadyLimitType, minNotReadyLimit);
            columnCompNotReadyLimitType.NotReadyLimitOn = Minimum(notReadyLimitOns);
        }

        /// <summary>
        /// Merges temperature and standby control mode into the passed object, with the same
        /// dispatch and exceptions as the other setters.
        /// </summary>
        internal void SetTemperatureControlType(ColumnCompTemperatureControlType columnCompTemperatureControlType, MethodPart.DataType dataType)
        {
            switch (dataType)
            {
                case MethodPart.DataType.CopyPart: throw new InvalidOperationException("The current method must be copied directly");
                case MethodPart.DataType.Default: SetTemperatureControlTypeDefault(columnCompTemperatureControlType); break;
                case MethodPart.DataType.FullDefault: SetTemperatureControlTypeFullDefault(columnCompTemperatureControlType); break;
                case MethodPart.DataType.LowerLimit: SetTemperatureControlTypeLowerLimit(columnCompTemperatureControlType); break;
                case MethodPart.DataType.UpperLimit: SetTemperatureControlTypeUpperLimit(columnCompTemperatureControlType); break;
                default:
                    throw new ArgumentException(string.Format("Received unknown dataType {0}", dataType));
            }
        }

        /// <summary>
        /// Reads only LeftTemperatureControl, gathering one temperature and one control mode per
        /// module type.
        /// </summary>
        private static void GetTemperatureControlValues(List<ColumnComp.BusinessObjects.ColumnCompMethod> methods, out List<ScalarWithUnits<double>> temperatures, out List<StandByTemperatureControlModeEnum> temperatureControlModes)
        {
            temperatures = new List<ScalarWithUnits<double>>();
            temperatureControlModes = new List<StandByTemperatureControlModeEnum>();
            foreach (ColumnComp.BusinessObjects.ColumnCompMethod method in methods)
            {
                temperatures.Add(new ScalarWithUnits<double>(method.LeftTemperatureControl.Temperature, method.LeftTemperatureControl.Temperature_Unit, method.LeftTemperatureControl.Temperature_FormatString, method.LeftTemperatureControl.Temperature_InputMask));
                // MapTemperatureControlMode converts each method's mode into
                // StandByTemperatureControlModeEnum, the type the enum reducers compare.
                temperatureControlModes.Add(ColumnCompTemperatureControlType.MapTemperatureControlMode(method.LeftTemperatureControl.TemperatureControlMode));
            }
        }

        /// <summary>
        /// This overload writes the Temperature value, unit, format string and input mask. The
        /// compiler chooses it over the not-ready-limit overload by the type of the first argument.
        /// </summary>
        private static void SetNotReadyLimit(ColumnCompTemperatureControlType columnCompTemperatureControlType, ScalarWithUnits<double> minTemperatures)
        {
            columnCompTemperatureControlType.Temperature = minTemperatures.Value;
            columnCompTemperatureControlType.Temperature_Unit = minTemperatures.Unit;
            columnCompTemperatureControlType.Temperature_FormatString = minTemperatures.FormatString;
            columnCompTemperatureControlType.Temperature_InputMask = minTemperatures.InputMask;
        }

        private void SetTemperatureControlTypeUpperLimit(ColumnCompTemperatureControlType columnCompTemperatureControlType)
        {
            List<ScalarWithUnits<double>> temperatures;
            List<StandByTemperatureControlModeEnum> temperatureControlModes;
            GetTemperatureControlValues(GetUpperLimitMethods(), out temperatures, out temperatureControlModes);
            ScalarWithUnits<double> maxTemperature = Maximum(temperatures);
            SetNotReadyLimit(columnCompTemperatureControlType, maxTemperature);
            // Upper limit: the highest temperature, and TemperatureSet as the mode if any type's
            // upper-limit mode maps to TemperatureSet.
            columnCompTemperatureControlType.TemperatureControlMode = Maximum(temperatureControlModes);
        }

        private void SetTemperatureControlTypeLowerLimit(ColumnCompTemperatureControlType columnCompTemperatureControlType)
        {
            List<ScalarWithUnits<double>> temperatures;
            List<StandByTemperatureControlModeEnum> temperatureControlModes;
            GetTemperatureControlValues(GetLowerLimitMethods(), out temperatures, out temperatureControlModes);
            ScalarWithUnits<double> minTemperature = Minimum(temperatures);
            SetNotReadyLimit(columnCompTemperatureControlType, minTemperature);
            // Lower limit: the lowest temperature, and NotControlled as the mode if any type's
            // lower-limit mode maps to NotControlled.
            columnCompTemperatureControlType.TemperatureControlMode = Minimum(temperatureControlModes);
        }

        private void SetTemperatureControlTypeFullDefault(ColumnCompTemperatureControlType columnCompTemperatureControlType)
        {
            List<ScalarWithUnits<double>> temperatures;
            List<StandByTemperatureControlModeEnum> temperatureControlModes;
            GetTemperatureControlValues(GetFullDefaultMethods(), out temperatures, out temperatureControlModes);
            ScalarWithUnits<double> minTemperature = Minimum(temperatures);
            SetNotReadyLimit(columnCompTemperatureControlType, minTemperature);
            // Full default mirrors the lower-limit rule: minimum temperature, with NotControlled
            // winning over TemperatureSet.
            columnCompTemperatureControlType.TemperatureControlMode = Minimum(temperatureControlModes);
        }

        private void SetTemperatureControlTypeDefault(ColumnCompTemperatureControlType columnCompTemperatureControlType)
        {
            List<ScalarWithUnits<double>> temperatures;
            List<StandByTemperatureControlModeEnum> temperatureControlModes;
            GetTemperatureControlValues(GetDefaultMethods(), out temperatures, out temperatureControlModes);
            ScalarWithUnits<double> minTemperature = Minimum(temperatures);
            SetNotReadyLimit(columnCompTemperatureControlType, minTemperature);
            // Default also takes the minimum temperature and the minimum mode across module types.
            columnCompTemperatureControlType.TemperatureControlMode = Minimum(temperatureControlModes);
        }

        /// <summary>
        /// Returns the method BO that serves a column selection, without copying it; the instance
        /// is shared with every column of the same module type.
        /// </summary>
        internal ColumnComp.BusinessObjects.ColumnCompMethodBO GetMethodBo(ColumnIdSelector selectedColumn)
        {
            if (selectedColumn.ColumnType == ColumnTypeEnum.Column)
            {
                if (string.IsNullOrEmpty(selectedColumn.ColumnId))
                {
                    // A Column selection with a null or empty id falls back to the first module
                    // type's method. This indexer throws ArgumentOutOfRangeException when the
                    // cluster has no sub-modules.
                    return m_possibleColumnCompMethods[0];
                }
                // Throws KeyNotFoundException for an id that ReInit did not map, for example a
                // column whose plumbing row has ModuleId 0.
                return m_columnIdToMethodBo[selectedColumn.ColumnId];
            }
            // Any selection whose ColumnType is not Column also uses the first module type's
            // method BO.
            return m_possibleColumnCompMethods[0];
        }
    }
}
