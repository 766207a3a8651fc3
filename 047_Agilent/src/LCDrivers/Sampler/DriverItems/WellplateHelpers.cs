/*
 * Helpers for parsing numbered segments of underscore-separated strings and for looking up a
 * removable unit position within a tray of the sampler status.
 */
namespace Agilent.LCDrivers.Sampler.DriverItems
{
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Sampler.BusinessObjects;
    using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
    using System;
    using System.Collections.Generic;

    internal static class WellplateHelpers
    {
        /// <summary>
        /// Parses the number in the segment that starts at startIndex and ends before the next
        /// underscore, then moves startIndex past that underscore or to the end; a segment with no
        /// digit yields 1. For "T2_P15", a call at 0 returns 2 and sets startIndex to 3, and the
        /// next call returns 15 with startIndex 6. Everything from the first digit to the segment
        /// end is passed to int.Parse.
        /// </summary>
        public static int GetNumber(string source, ref int startIndex)
        {
            int indexIndex = source.IndexOf('_', startIndex);
            int pivotIndex = indexIndex < 0 ? source.Length - 1 : indexIndex - 1;
            int dataIndex = source.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }, startIndex);

            if (dataIndex < startIndex || dataIndex > pivotIndex)
            {
                startIndex = indexIndex < 0 ? source.Length : indexIndex + 1;
                return 1;
            }
            else
            {
                string value = source.Substring(dataIndex, pivotIndex - dataIndex + 1);
                startIndex = indexIndex < 0 ? source.Length : indexIndex + 1;
                return int.Parse(value);
            }
        }

        /// <summary>
        /// wellplateIndex is zero-based and counts only the tray's removable unit positions; an
        /// out-of-range tray or wellplate index returns null.
        /// </summary>
        public static TrayUnitPositionType FindWellplate(SamplerStatus status, int trayIndex, int wellplateIndex)
        {
            if (trayIndex < 0 || trayIndex >= status.TrayDefinition.Count)
            {
                return null;
            }

            TrayDefinitionType trayDefinition = status.TrayDefinition[trayIndex];

            List<TrayUnitPositionType> wellplates = new List<TrayUnitPositionType>();
            foreach (TrayUnitPositionType unitPosition in trayDefinition.UnitPosition)
            {
                if (unitPosition.IsRemoveable)
                {
                    wellplates.Add(unitPosition);
                }
            }

            if (wellplateIndex < 0 || wellplateIndex >= wellplates.Count)
            {
                return null;
            }

            TrayUnitPositionType wellplatePosition = wellplates[wellplateIndex];
            return wellplatePosition;
        }
    }
}
