/*
 * Searches a PICS result string for the first entry whose connector label starts with "G4227". It
 * returns that whole entry, or null when no entry matches.
 */
using System;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public static class SamplerFlexcubeHelper
    {
        public static string GetFirstFlexcube(string PicsResult)
        {
            // I/O RM: '"J2101:PurChm 5249 (02XXXXX); J2102:G1156-60020; J2102:G1156-60020; J2104:Purge 5251; 
            // J1503:CompCoo/1362-044 (SGR07390830); J1505:ThermoBox/1260-0202  (DEAL437658); 
            // J1220:Interface/1260-0027 (DEAM000003); J1520:Unknown/1946A-01021 (A09V6PB14D);"'            
            string s = PicsResult.Trim(new char[] { '"' });
            string[] splited = s.Split(new char[] { ',', ';' });
            foreach (string element in splited)
            {
                string[] elementNameValue = element.Split(new char[] { ':' });
                // Only the text before the first ':' is tested. For "J2102:G1156-60020", the
                // tested part is "J2102".
                if (elementNameValue[0].StartsWith("G4227"))
                {
                    return element;
                }
            }
            return null;
        }
    }
}
