using System;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public static class SamplerFlexcubeHelper
    {
        /// <summary>
        /// Parse the PicsResult so we can use the correct definition.
        /// </summary>
        /// <param name="PicsResult"> PicsResult</param>
        /// <returns>string of G4227A or null </returns>
        public static string GetFirstFlexcube(string PicsResult)
        {
            string[] Sequence;
            string[] SplitName;

            // Throws on a null input. Outer quotes are stripped, then the list is split on commas
            // and semicolons.
            Sequence = PicsResult.Trim('"').Split(',', ';');

            foreach (string name in Sequence)
            {
                SplitName = name.Split(':');
                // Matches by prefix on the part before the first colon, so any G4227 variant
                // qualifies.
                if (SplitName[0].StartsWith("G4227"))
                {
                    // Returns the whole entry, including anything after the colon. If there is no
                    // match the method returns null.
                    return name;  // First G4227A is the one we want.
                }
            }
            return null;
        }
    }
}
