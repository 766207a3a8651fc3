/*
 * Applies the rules for a cluster configuration's sub-module list: whether another module may be
 * added, which module id and tower position it receives, and a pairwise check of valve versions.
 * AddSubModule calls IsAddingModuleTypeAllowed, which calls IsAddingNewSubModuleAllowed, so every
 * add is bound by MaxNumberOfColumnComp. Types listed in ColumnCompThatSupportsOnly2PosValve are
 * also bound by MaxNumberOfColumnCompSupportingOnly2PosValve. Both limits come from the device
 * capability of the passed configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{

    internal static class SubModulesContainerLogic
    {

        /// <summary>
        /// The new config is cast to SubModuleConfigType, so any other ISubModuleConfig
        /// implementation throws InvalidCastException once the add is allowed.
        /// </summary>
        internal static void AddSubModule(BindingList<SubModuleConfigType> subModules, ISubModuleConfig newSubModuleConfig, ColumnCompClusterConfig clusterConfig)
        {
            if (IsAddingModuleTypeAllowed(subModules, newSubModuleConfig.ModuleType, clusterConfig))
            {
                ((SubModuleConfigType)newSubModuleConfig).ModuleId = GetUniqueModuleId(subModules, clusterConfig);

                // find unique position in tower
                // invalidate position in tower, so it is not taken into account when looking for an unused position
                newSubModuleConfig.PositionInTower = -1;
                // Adding before counting makes the candidate range 0..Count-1 hold one slot more
                // than the old list. The new module's position is -1 here, so removing it takes
                // nothing from the candidates.
                subModules.Add((SubModuleConfigType)newSubModuleConfig);
                List<int> unusedPositions = new List<int>();
                for (int i = 0; i < subModules.Count; i++)
                {
                    unusedPositions.Add(i);
                }
                foreach (SubModuleConfigType subModule in subModules)
                {
                    unusedPositions.Remove(subModule.PositionInTower);
                }
                // Example: old positions 0 and 2 give candidates 0, 1, 2; removing 0, 2 and -1
                // leaves [1], so the new module gets 1. When the old positions are exactly 0..n-1,
                // the result is n.
                newSubModuleConfig.PositionInTower = unusedPositions[0];
            }
            else
            {
                // Thrown when either count limit is reached; the list is left unchanged and keeps
                // no half-added module.
                throw new InvalidOperationException(String.Format(ColumnCompClusterConfigResources.String_NotAllowedToAddSubModule, newSubModuleConfig.ModuleType));
            }
        }

        internal static bool IsAddingModuleTypeAllowed(BindingList<SubModuleConfigType> subModules, string moduleType, ColumnCompClusterConfig clusterConfig)
        {
            bool isAllowed = false;

            if (IsAddingNewSubModuleAllowed(subModules, clusterConfig))
            {
                IList<string> columnCompThatSupportsOnly2PosValve = clusterConfig.DeviceCapability.SupportedCapabilities.ColumnCompThatSupportsOnly2PosValve;
                // Example: with MaxNumberOfColumnComp 4 and
                // MaxNumberOfColumnCompSupportingOnly2PosValve 1, a second listed type is refused
                // even when only two modules exist.
                if (columnCompThatSupportsOnly2PosValve.Contains(moduleType))
                {
                    // - e.g. ISCC (4x36 column clamp)
                    // - ISCC support only 2 Position Valves
                    // - 6 position valves of devices do not work correctly
                    if (GetNumberOfColumCompsSuportingOnly2PosValve(subModules, columnCompThatSupportsOnly2PosValve) < clusterConfig.DeviceCapability.SupportedCapabilities.MaxNumberOfColumnCompSupportingOnly2PosValve)
                    {
                        isAllowed = true;
                    }
                }
                else
                {
                    if (subModules.Count < clusterConfig.DeviceCapability.SupportedCapabilities.MaxNumberOfColumnComp)
                    {
                        isAllowed = true;
                    }
                }
            }
            return isAllowed;
        }

        internal static bool IsAddingNewSubModuleAllowed(BindingList<SubModuleConfigType> subModules, ColumnCompClusterConfig clusterConfig)
        {
            return subModules.Count < clusterConfig.DeviceCapability.SupportedCapabilities.MaxNumberOfColumnComp;
        }

        /// <summary>
        /// Scans the numbers from 1 up to MaxNumberOfColumnComp and returns the first one no module
        /// uses. With ids 1 and 3 in use it returns 2; if every number is taken it returns None.
        /// </summary>
        private static ModuleIdEnum GetUniqueModuleId(BindingList<SubModuleConfigType> subModules, ColumnCompClusterConfig clusterConfig)
        {
            // TCC1/TCC2/...
            if (subModules.Count == 0)
            {
                // An empty list needs no scan.
                return ModuleIdEnum.TCC1;
            }

            // Walk through all possible ModuleIds and use first unused
            for (int currentModuleId = 1; currentModuleId <= clusterConfig.DeviceCapability.SupportedCapabilities.MaxNumberOfColumnComp; currentModuleId++)
            {
                bool found = false;
                foreach (ISubModuleConfig subModule in subModules)
                {
                    if ((int)subModule.ModuleId == currentModuleId)
                    {
                        found = true;
                        break;
                    }
                }
                if (found == false)
                {
                    return (ModuleIdEnum)currentModuleId;
                }
            }
            return ModuleIdEnum.None;
        }

        /// <summary>
        /// Matches on the exact ModuleType string, so types are counted only when they are spelled
        /// as in the capability list.
        /// </summary>
        private static int GetNumberOfColumCompsSuportingOnly2PosValve(BindingList<SubModuleConfigType> subModules, IList<string> columnCompsSupportingOnly2PosValve)
        {
            int noOfColumCompsSupportingOnly2PosValve = 0;

            foreach (SubModuleConfigType subModule in subModules)
            {
                if (columnCompsSupportingOnly2PosValve.Contains(subModule.ModuleType))
                {
                    noOfColumCompsSupportingOnly2PosValve++;
                }
            }

            return noOfColumCompsSupportingOnly2PosValve;
        }

        /// <summary>
        /// Each pair is compared once (j starts after i). The method returns true as soon as two
        /// modules both have a specified and equal ColumnValveVersion, and returns false otherwise,
        /// including for lists with fewer than two modules.
        /// </summary>
        internal static bool IsValidSubModuleConfig(BindingList<SubModuleConfigType> subModules)
        {
            for (int i = 0; i < (subModules.Count - 1); i++)
            {
                for (int j = i + 1; j < subModules.Count; j++)
                {
                    if (subModules[i].ColumnValveVersionSpecified && subModules[j].ColumnValveVersionSpecified
                        && (subModules[i].ColumnValveVersion == subModules[j].ColumnValveVersion))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
