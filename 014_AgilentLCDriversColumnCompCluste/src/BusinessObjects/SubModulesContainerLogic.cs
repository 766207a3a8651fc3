/*
 * Rules for the cluster's list of sub-modules. These cover whether another sub-module may be
 * added, which module id and tower position it receives, and a pairwise check of column valve
 * versions. All limits are read from clusterConfig.DeviceCapability.SupportedCapabilities.
 * AddSubModule calls IsAddingModuleTypeAllowed first, and only then assigns the id and position
 * and inserts the module.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using System.ComponentModel;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    internal static class SubModulesContainerLogic
    {
        /// <summary>
        /// The check runs before anything is changed, so a refused module is left untouched and an
        /// InvalidOperationException names its type. The casts to SubModuleConfigType throw for
        /// other ISubModuleConfig implementations.
        /// </summary>
        internal static void AddSubModule(BindingList<SubModuleConfigType> subModules, ISubModuleConfig newSubModuleConfig,
            ColumnCompClusterConfig clusterConfig)
        {
            if (IsAddingModuleTypeAllowed(subModules, newSubModuleConfig.ModuleType, clusterConfig))
            {
                ((SubModuleConfigType)newSubModuleConfig).ModuleId =
                   GetUniqueModuleId(subModules, clusterConfig);
                // -1 is set before the add so the new module does not occupy one of the candidate
                // slots 0..Count-1 while the free position is being searched.
                newSubModuleConfig.PositionInTower = -1;
                subModules.Add(((SubModuleConfigType)newSubModuleConfig));
                // Candidates are 0..Count-1, counting the new module. Every position in use is
                // removed, and the lowest remaining one is taken. Example: existing positions 0
                // and 2, then Count is 3, the candidates are {0,1,2}, removing 0, 2 and -1 leaves
                // {1}, so the new module gets 1.
                List<int> posible = new List<int>();
                for (int i = 0; i < subModules.Count; i++)
                {
                    posible.Add(i);
                }
                foreach (SubModuleConfigType current in subModules)
                {
                    posible.Remove(current.PositionInTower);
                }
                newSubModuleConfig.PositionInTower = posible[0];
            }
            else
            {
                throw new InvalidOperationException(String.Format(
                    ColumnCompClusterConfigResources.String_NotAllowedToAddSubModule,
                    newSubModuleConfig.ModuleType));
            }
        }

        /// <summary>
        /// A module is allowed only while the total count is below MaxNumberOfColumnComp. A type
        /// listed in ColumnCompThatSupportsOnly2PosValve must also keep its own count below
        /// MaxNumberOfColumnCompSupportingOnly2PosValve. Example: with maxima 4 and 1 and one such
        /// module present, another 2-position type is refused, but a different type is accepted
        /// while fewer than 4 modules exist.
        /// </summary>
        internal static bool IsAddingModuleTypeAllowed(BindingList<SubModuleConfigType> subModules, string moduleType,
            ColumnCompClusterConfig clusterConfig)
        {
            bool res = false;
            if (IsAddingNewSubModuleAllowed(subModules, clusterConfig))
            {
                IList<string> list = clusterConfig.DeviceCapability.SupportedCapabilities.ColumnCompThatSupportsOnly2PosValve;
                if (list.Contains(moduleType))
                {
                    if (GetNumberOfColumCompsSuportingOnly2PosValve(subModules, list)
                        < clusterConfig.DeviceCapability.SupportedCapabilities.MaxNumberOfColumnCompSupportingOnly2PosValve)
                    {
                        res = true;
                    }
                }
                else
                {
                    if (subModules.Count < clusterConfig.DeviceCapability.SupportedCapabilities.MaxNumberOfColumnComp)
                    {
                        res = true;
                    }
                }
            }
            return res;
        }

        internal static bool IsAddingNewSubModuleAllowed(BindingList<SubModuleConfigType> subModules,
            ColumnCompClusterConfig clusterConfig)
        {
            return (subModules.Count < clusterConfig.DeviceCapability.SupportedCapabilities.MaxNumberOfColumnComp);
        }

        /// <summary>
        /// An empty list gets TCC1. Otherwise each i from 1 to MaxNumberOfColumnComp is cast to
        /// ModuleIdEnum, and the first value that no module uses is returned. Example: ids 1 and 3
        /// are used and the maximum is 4, so the result is (ModuleIdEnum)2. If every id is used,
        /// the result is None.
        /// </summary>
        private static ModuleIdEnum GetUniqueModuleId(BindingList<SubModuleConfigType> subModules,ColumnCompClusterConfig clusterConfig)
        {
            if (subModules.Count == 0)
            {
                return ModuleIdEnum.TCC1;
            }
            for (int i = 1; i <= clusterConfig.DeviceCapability.SupportedCapabilities.MaxNumberOfColumnComp; i++)
            {
                bool found = false;
                foreach (ISubModuleConfig subModule in subModules)
                {
                    if (subModule.ModuleId == (ModuleIdEnum)i)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    return (ModuleIdEnum)i;
                }
            }
            return ModuleIdEnum.None;
        }

        /// <summary>
        /// Counts how many sub-modules have a type listed in the given list of 2-position-valve
        /// types.
        /// </summary>
        private static int GetNumberOfColumCompsSuportingOnly2PosValve(BindingList<SubModuleConfigType> subModules,
            IList<string> columnCompsSupportingOnly2PosValve)
        {
            int counter = 0;
            foreach (SubModuleConfigType subModule in subModules)
            {
                if (columnCompsSupportingOnly2PosValve.Contains(subModule.ModuleType))
                {
                    counter++;
                }
            }
            return counter;
        }


        /// <summary>
        /// Compares every pair once (i &lt; j). It returns true as soon as two sub-modules both
        /// have ColumnValveVersionSpecified and equal ColumnValveVersion values. It returns false
        /// otherwise, including when there are fewer than two modules.
        /// </summary>
        internal static bool IsValidSubModuleConfig(BindingList<SubModuleConfigType> subModules)
        {
            for (int i = 0; i < subModules.Count - 1; i++)
            {
                for (int j = i + 1; j < subModules.Count; j++)
                {
                    if (subModules[i].ColumnValveVersionSpecified
                        && subModules[j].ColumnValveVersionSpecified)
                    {
                        if (subModules[i].ColumnValveVersion
                            == subModules[j].ColumnValveVersion)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
