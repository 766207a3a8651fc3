/*
 * Helpers for wellplate handling. One reads underscore-separated numeric sections from a string;
 * the other picks a removable unit from a tray by its position among the removable units.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    internal static class WellplateHelpers
    {
        /// <summary>
        /// Reads the section from startIndex up to the next '_' and parses everything from the
        /// section's first digit to its end. It returns 1 if the section has no digit, and on both
        /// return paths startIndex moves past the underscore or to the end. For example, "T2_P10"
        /// read from 0 gives 2 with startIndex 3, then 10 with startIndex 6. Trailing non-digits,
        /// as in "T2a", make int.Parse throw FormatException.
        /// </summary>
        public static int GetNumber(string source, ref int startIndex)
        {
            int hyphenIndex = source.IndexOf('_', startIndex);
            int sectionEnd = hyphenIndex < 0 ? (source.Length - 1) : hyphenIndex - 1;

            int nextNumber = source.IndexOfAny(new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }, startIndex);

            if ((nextNumber < startIndex) || (nextNumber > sectionEnd))
            {
                startIndex = hyphenIndex < 0 ? source.Length : hyphenIndex + 1;
                return 1;
            }

            string substringValue = source.Substring(nextNumber, sectionEnd - nextNumber + 1);

            startIndex = hyphenIndex < 0 ? source.Length : hyphenIndex + 1;

            return int.Parse(substringValue);
        }

        /// <summary>
        /// Returns null for an out-of-range tray or wellplate index. wellplateIndex counts
        /// removable units only, in UnitPosition order. For example, with units fixed, removable A
        /// and removable B, index 1 gives B.
        /// </summary>
        public static TrayUnitPositionType FindWellplate(SamplerStatus status, int trayIndex, int wellplateIndex)
        {
            if((trayIndex < 0) || (trayIndex >= status.TrayDefinition.Count))
            {
                return null;
            }

            TrayDefinitionType trayDefinition = status.TrayDefinition[trayIndex];

            // Create list of removable units
            List<TrayUnitPositionType> removableUnits = new List<TrayUnitPositionType>();

            foreach (TrayUnitPositionType trayUnitPosition in trayDefinition.UnitPosition)
            {
                if(trayUnitPosition.IsRemoveable)
                {
                    removableUnits.Add(trayUnitPosition);
                }
            }

            // Get the desired wellplate from the list of removable units
            if((wellplateIndex < 0) || (wellplateIndex >= removableUnits.Count))
            {
                return null;
            }

            return removableUnits[wellplateIndex];
        }
    }
}
