/*
 * Provides helpers over a plumbing table, a BindingList of PlumbingTableRow: lookups by valve
 * position, usage or module id, a color code lookup, resizing the table to the sub-module
 * configuration, and resetting rows whose module is gone. The row count comes from the
 * second-largest NumberOfColumnValvePositions among the sub-modules. New rows come from
 * clusterConfig.InternalCreatePlumbingTableRow and are numbered one past the last row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    internal static class ValvePositionsLogic
    {
        /// <summary>
        /// Returns the first matching row. A missing position throws ArgumentException, unlike the
        /// usage lookup below, which returns null.
        /// </summary>
        internal static IPlumbingTableRow GetValvePositionInfo(BindingList<PlumbingTableRow> valvePositions, ColumnValvePositionEnum valvePosition)
        {
            foreach (IPlumbingTableRow valvePositionInfo in valvePositions)
            {
                if (valvePositionInfo.ValvePosition == valvePosition)
                {
                    return valvePositionInfo;
                }
            }
            throw new ArgumentException(String.Format("Did not found a defined valve position {0}", valvePosition));
        }

        /// <summary>
        /// Returns null when no row has this usage, so callers must check the result.
        /// </summary>
        internal static IPlumbingTableRow GetValvePositionInfo(BindingList<PlumbingTableRow> valvePositions, ColumnTypeEnum usage)
        {
            foreach (IPlumbingTableRow valvePositionInfo in valvePositions)
            {
                if (valvePositionInfo.Usage == usage)
                {
                    return valvePositionInfo;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every row of one module in table order and returns an empty list when none
        /// match.
        /// </summary>
        internal static ICollection<IPlumbingTableRow> GetValvePositionInfo(BindingList<PlumbingTableRow> valvePositions, ModuleIdEnum moduleId)
        {
            List<IPlumbingTableRow> valvePositionsOfSubModule = new List<IPlumbingTableRow>();

            foreach (IPlumbingTableRow valvePositionInfo in valvePositions)
            {
                if (valvePositionInfo.ModuleId == moduleId)
                {
                    valvePositionsOfSubModule.Add(valvePositionInfo);
                }
            }

            return valvePositionsOfSubModule;
        }

        private static ColumnValvePositionEnum GetNextValvePositione(BindingList<PlumbingTableRow> valvePositions)
        {
            if (valvePositions.Count == 0)
            {
                return ColumnValvePositionEnum.ValvePos_1;
            }
            else
            {
                // The next number is the last row's position plus one, so this relies on rows
                // having been appended in order; for example, a last row at ValvePos_3 gives the
                // enum value one higher.
                return (ColumnValvePositionEnum)((int)valvePositions[valvePositions.Count - 1].ValvePosition + 1);
            }
        }

        internal static void AdaptNoOfValvepositionsToConfig(BindingList<PlumbingTableRow> valvePositions, ColumnCompClusterConfig clusterConfig)
        {
            int newNoOfValvePositions = EvaluateNoOfValvePosition(clusterConfig);

            // reducing no of valve positions
            if (newNoOfValvePositions < valvePositions.Count)
            {
                // Rows are removed from the end. Example: 5 rows and a target of 3 removes index 4
                // and then index 3, so the kept rows keep their positions.
                for (int position = valvePositions.Count; position > newNoOfValvePositions; position--)
                {
                    valvePositions.RemoveAt(position - 1);
                }
            }
            else
            {
                // (raising no of valve positions)
                for (int position = valvePositions.Count; position < newNoOfValvePositions; position++)
                {
                    // Example: 2 rows and a target of 4 appends two rows, each numbered one past
                    // the row added just before.
                    var newValvePosition = clusterConfig.InternalCreatePlumbingTableRow(GetNextValvePositione(valvePositions));
                    valvePositions.Add(newValvePosition);
                }
            }
        }

        private static int EvaluateNoOfValvePosition(ColumnCompClusterConfig clusterConfig)
        {
            return EvaluateNoOfValvePosition(((IColumnCompClusterConfig)clusterConfig).SubModules);
        }

        private static int EvaluateNoOfValvePosition(IEnumerable<ISubModuleConfig> subModules)
        {
            List<int> subModuleColumnPossibilities = new List<int>();
            foreach (ISubModuleConfig subModule in subModules)
            {
                subModuleColumnPossibilities.Add(((SubModuleConfigType)subModule).NumberOfColumnValvePositions);
            }

            // Fewer than two sub-modules yield 0, so AdaptNoOfValvepositionsToConfig removes every
            // row.
            if (subModuleColumnPossibilities.Count < 2)
            {
                // Not defined -> no Valve Positions
                return 0;
            }

            // Sorting ascending puts the second-largest value at Count-2. Example: [6, 2, 10]
            // becomes [2, 6, 10] and returns 6; [6, 6] returns 6.
            subModuleColumnPossibilities.Sort();
            return subModuleColumnPossibilities[subModuleColumnPossibilities.Count - 2];
        }

        internal static int GetColorCode(BindingList<PlumbingTableRow> valvePositions, ColumnValvePositionEnum searchedValvePosition)
        {
            // The first row with the searched position wins.
            foreach (PlumbingTableRow valvePositionInfo in valvePositions)
            {
                if (searchedValvePosition == valvePositionInfo.ValvePosition)
                {
                    return valvePositionInfo.ColorCode;
                }
            }

            return 0;// nothing found -> use default color code (does not define any color)
        }

        internal static void SyncWithSubModules(IList<PlumbingTableRow> valvePositions, IEnumerable<ISubModuleConfig> subModules) 
        {
            foreach (PlumbingTableRow valvePositionInfo in valvePositions)
            {
                // look for the module id in SubModule deifnitions
                bool moduleIdFound = false;
                foreach (SubModuleConfigType subModule in subModules)
                {
                    // Rows with ModuleIdEnum.None count as matched, but only inside this loop, so
                    // with no sub-modules at all every row, None included, is reset.
                    if ((valvePositionInfo.ModuleId == subModule.ModuleId) || (valvePositionInfo.ModuleId == ModuleIdEnum.None))
                    {
                        //module id found
                        moduleIdFound = true;
                        break;
                    }
                }

                if (!moduleIdFound)
                // if no module found -> reset the settings
                {
                    // The row stays in the list; only Reset is applied to it.
                    valvePositionInfo.Reset();
                }
            }
        }
    }
}
