/*
 * Lookup and maintenance rules for the plumbing table, a list of PlumbingTableRow, with one row
 * per column valve position. Rows can be found by valve position, by column usage or by module id.
 * AdaptNoOfValvepositionsToConfig grows or trims the table to the count derived from the
 * configured sub-modules, appending default rows from clusterConfig. SyncWithSubModules resets
 * rows whose module is no longer configured.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    internal static class ValvePositionsLogic
    {
        /// <summary>
        /// A missing position throws ArgumentException, unlike the usage lookup below, which
        /// returns null.
        /// </summary>
        internal static IPlumbingTableRow GetValvePositionInfo(BindingList<PlumbingTableRow> valvePositions,
            ColumnValvePositionEnum valvePosition)
        {
            foreach (IPlumbingTableRow positionInfo in valvePositions)
            {
                if (positionInfo.ValvePosition == valvePosition)
                {
                    return positionInfo;
                }
            }
            throw new ArgumentException(
                String.Format("Did not found a defined valve position {0}", valvePosition));
        }

        /// <summary>
        /// Returns the first row with the given usage, or null when none matches.
        /// </summary>
        internal static IPlumbingTableRow GetValvePositionInfo(BindingList<PlumbingTableRow> valvePositions,
            ColumnTypeEnum usage)
        {
            foreach (IPlumbingTableRow positionInfo in valvePositions)
            {
                if (positionInfo.Usage == usage)
                {
                    return positionInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every row for the module into a new list. The list is empty, never null, when
        /// no row matches.
        /// </summary>
        internal static ICollection<IPlumbingTableRow> GetValvePositionInfo(BindingList<PlumbingTableRow> valvePositions,
            ModuleIdEnum moduleId)
        {
            List<IPlumbingTableRow> m = new List<IPlumbingTableRow>();
            foreach (IPlumbingTableRow positionInfo in valvePositions)
            {
                if (positionInfo.ModuleId == moduleId)
                {
                    m.Add(positionInfo);
                }
            }
            return m;
        }


        /// <summary>
        /// The next position is the last row's position plus one. This assumes the rows are in
        /// ascending position order. An empty table starts at ValvePos_1.
        /// </summary>
        private static ColumnValvePositionEnum GetNextValvePositione(BindingList<PlumbingTableRow> valvePositions)
        {
            if (valvePositions.Count == 0)
            {
                return ColumnValvePositionEnum.ValvePos_1;
            }
            return valvePositions[valvePositions.Count - 1].ValvePosition + 1;
        }

        /// <summary>
        /// When there are too many rows, they are removed from the end. When there are too few,
        /// default rows are appended, each numbered one past the current last row. Example: 3 rows
        /// and a target of 5 appends the last position + 1 and then + 2.
        /// </summary>
        internal static void AdaptNoOfValvepositionsToConfig(BindingList<PlumbingTableRow> valvePositions,
            ColumnCompClusterConfig clusterConfig)
        {
            int newNrOfValvePositions = EvaluateNoOfValvePosition(clusterConfig);
            if (newNrOfValvePositions < valvePositions.Count)
            {
                // Removing from the end keeps the remaining rows' indexes and positions unchanged.
                for (int i = valvePositions.Count; i > newNrOfValvePositions; i--)
                {
                    valvePositions.RemoveAt(i - 1);
                }
            }
            else
            {
                for (int i = valvePositions.Count; i < newNrOfValvePositions; i++)
                {
                    PlumbingTableRow defaultValvePositionSettings
                        = clusterConfig.InternalCreatePlumbingTableRow(GetNextValvePositione(valvePositions));
                    valvePositions.Add(defaultValvePositionSettings);
                }
            }
        }

        private static int EvaluateNoOfValvePosition(ColumnCompClusterConfig clusterConfig)
        {
            return EvaluateNoOfValvePosition(((IColumnCompClusterConfig)clusterConfig).SubModules);
        }

        /// <summary>
        /// The row count is the second-largest NumberOfColumnValvePositions among the sub-modules.
        /// Example: 6, 10 and 8 sort to [6,8,10], giving 8. With fewer than two sub-modules the
        /// result is 0, which empties the table.
        /// </summary>
        private static int EvaluateNoOfValvePosition(IEnumerable<ISubModuleConfig> subModules)
        {
            List<int> noOfValvePositions = new List<int>();
            foreach (ISubModuleConfig subModule in subModules)
            {
                // The cast throws for ISubModuleConfig implementations other than
                // SubModuleConfigType.
                noOfValvePositions.Add(((SubModuleConfigType)subModule).NumberOfColumnValvePositions);
            }
            if (noOfValvePositions.Count < 2)
            {
                return 0;
            }
            noOfValvePositions.Sort();
            return noOfValvePositions[noOfValvePositions.Count - 2];
        }

        /// <summary>
        /// Returns the color code of the first row at that position, or 0 when no row matches.
        /// </summary>
        internal static int GetColorCode(System.ComponentModel.BindingList<PlumbingTableRow> valvePositions, ColumnValvePositionEnum searchedValvePosition)
        {
            foreach (PlumbingTableRow valvePosition in valvePositions)
            {
                if (searchedValvePosition == valvePosition.ValvePosition)
                {
                    return valvePosition.ColorCode;
                }
            }
            return 0;
        }
        /// <summary>
        /// Rows are reset in place, so the table keeps its length.
        /// </summary>
        internal static void SyncWithSubModules(IList<PlumbingTableRow> valvePositions,
              IEnumerable<ISubModuleConfig> subModules)
        {
            foreach (PlumbingTableRow valvePosition in valvePositions)
            {
                bool found = false;
                foreach (SubModuleConfigType subModule in subModules)
                {
                    // A row whose ModuleId is None counts as found as soon as any sub-module
                    // exists. With no sub-modules at all, every row is reset, including rows with
                    // ModuleId None.
                    if (subModule.ModuleId == valvePosition.ModuleId
                        || (ModuleIdEnum.None == valvePosition.ModuleId))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    valvePosition.Reset();

                }
            }
        }
    }
}
