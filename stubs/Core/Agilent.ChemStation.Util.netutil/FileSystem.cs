// Stand-in for the core's file helpers: where the core's ini file lives.
using System;
using System.IO;

namespace Agilent.ChemStation.Util.netutil
{
    public static partial class FileSystem
    {
        /// <summary>ChemStation.ini in the folder the windir variable names, else in the program's folder.</summary>
        public static string GetChemIniFile()
        {
            var folder = Environment.GetEnvironmentVariable("windir");
            if (string.IsNullOrEmpty(folder))
            {
                folder = AppDomain.CurrentDomain.BaseDirectory;
            }
            return Path.Combine(folder, "ChemStation.ini");
        }
    }
}
