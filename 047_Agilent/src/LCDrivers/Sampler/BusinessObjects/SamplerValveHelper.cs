using System;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public static class SamplerValveHelper
    {
        /// <summary>
        /// Get the first rinse valve from the PICS string
        /// </summary>
        /// <param name="PicsResult">as returned by the I/O board</param>
        /// <returns>null if no rinse valve exists</returns>
        public static string GetFirstRinseValve(string PicsResult)
        {
            // I/O RM: '"J2101:PurChm 5249 (02XXXXX); J2102:G1156-60020; J2102:G1156-60020; J2104:Purge 5251; 
            // J1503:CompCoo/1362-044 (SGR07390830); J1505:ThermoBox/1260-0202  (DEAL437658); 
            // J1220:Interface/1260-0027 (DEAM000003); J1520:Unknown/1946A-01021 (A09V6PB14D);"'            
            string s = PicsResult.Trim(new char[] { '"' });
            // Both ',' and ';' separate entries. Leading spaces stay in each entry, before the
            // connector label.
            string[] splited = s.Split(new char[] { ',', ';' });
            foreach (string element in splited)
            {
                string[] elementNameValue = element.Split(new char[] { ':' });
                // Only the part after the first ':' is tested, but the whole entry is returned.
                // Given "J2102:G1156-60020", that part is "G1156-60020", so this entry matches.
                // PicsResult must not be null.
                if (elementNameValue.Length > 1 && elementNameValue[1].StartsWith("G1156"))
                {
                    return element;
                }
            }
            return null;
        }
    }
}
