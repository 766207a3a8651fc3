/*
 * Static checks over lists of integer device states.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.ModuleAccess
{
    using System.Collections.Generic;

    internal static class DeviceStateHelper
    {
        /// <summary>
        /// Compares each entry with the first; a single element gives true, and an empty list makes
        /// stateList[0] throw ArgumentOutOfRangeException.
        /// </summary>
        internal static bool ContainsIdenticalStatesOnly(List<int> stateList)
        {
            int firstState = stateList[0];

            for (int Index = 1; Index < stateList.Count; ++Index)
            {
                if (firstState != stateList[Index])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Linear search that returns on the first match; an empty list gives false.
        /// </summary>
        internal static bool ContainsState(List<int> stateList, int targetState)
        {
            foreach (int iState in stateList)
            {
                if (targetState == iState)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
