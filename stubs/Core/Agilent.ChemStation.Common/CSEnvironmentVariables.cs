// Stand-in for the environment variables the core sets for its plug-ins.
using System;
using System.Globalization;

namespace Agilent.ChemStation.Common
{
    public static class CSEnvironmentVariables
    {
        /// <summary>Sets CS_INSTRUMENT and CS_HOME (the program's folder) for this process.</summary>
        public static void Set(int instrumentNumber)
        {
            Environment.SetEnvironmentVariable("CS_INSTRUMENT", instrumentNumber.ToString(CultureInfo.InvariantCulture));
            Environment.SetEnvironmentVariable("CS_HOME", AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
