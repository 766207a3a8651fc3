namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public static class SamplerValveHelper
    {
        /// <summary>
        /// Parse the PicsResult so we can use the correct definition.
        /// </summary>
        /// <param name="PicsResult"> PicsResult</param>
        /// <returns>string of G1156A or null </returns>
        public static string GetFirstRinseValve(string PicsResult)
        {
            string[] Sequence;
            string[] SplitName;

            // Throws on a null input. Outer quotes are stripped and both comma and semicolon
            // separate entries, so "J2102:G1156-60020;J2104:Purge 5251" yields two entries.
            Sequence = PicsResult.Trim('"').Split(',', ';');

            foreach (string name in Sequence)
            {
                SplitName = name.Split(':');
                // Only the part number after the connector label and the first colon is matched,
                // as a prefix, so any G1156 variant qualifies.
                if (SplitName.Length > 1 && SplitName[1].StartsWith("G1156"))
                {
                    // Returns the whole entry, including any text after the colon.
                    return name;  // First G1156A is the one we want.
                }
            }
            return null;
        }
    }
}
