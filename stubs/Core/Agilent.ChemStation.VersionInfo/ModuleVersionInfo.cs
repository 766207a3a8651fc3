// Stand-in for the core's product version info: the version of the running core ([PCS] Version of the ini file, else the core's own) and the comparison of dotted versions.
using System;
using System.Globalization;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;

namespace Agilent.ChemStation.VersionInfo
{
    public static class ModuleVersionInfo
    {
        public static string ChemstationVersion
        {
            get
            {
                var version = new ChemStationIni().PCS.ReadValue("Version");
                return version.Length > 0 ? version : typeof(ModuleVersionInfo).Assembly.GetName().Version.ToString();
            }
        }

        /// <summary>Compares part by part (a missing part counts as 0; text parts compare as text): negative when a is older than b.</summary>
        public static int Compare(string a, string b)
        {
            var partsA = (a ?? string.Empty).Split('.');
            var partsB = (b ?? string.Empty).Split('.');
            for (var i = 0; i < Math.Max(partsA.Length, partsB.Length); i++)
            {
                var partA = i < partsA.Length ? partsA[i].Trim() : "0";
                var partB = i < partsB.Length ? partsB[i].Trim() : "0";
                int numberA, numberB;
                var result = int.TryParse(partA, NumberStyles.Integer, CultureInfo.InvariantCulture, out numberA) &&
                             int.TryParse(partB, NumberStyles.Integer, CultureInfo.InvariantCulture, out numberB)
                    ? numberA.CompareTo(numberB)
                    : string.Compare(partA, partB, StringComparison.OrdinalIgnoreCase);
                if (result != 0)
                {
                    return result;
                }
            }
            return 0;
        }
    }
}
