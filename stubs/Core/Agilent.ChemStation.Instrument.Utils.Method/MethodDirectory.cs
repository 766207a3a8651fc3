// Stand-in for the core's method folders: a method named without a folder lies in the instrument's method folder (the core variable _METHPATH$).
using System.IO;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.Instrument.Utils.Method
{
    public static class MethodDirectory
    {
        public static string ResolveMethodPath(string method)
        {
            if (string.IsNullOrEmpty(method) || Path.IsPathRooted(method))
            {
                return method;
            }
            object folder;
            return CommandProcessor.Main.TryGetVariable("_METHPATH$", out folder) && folder is string
                ? Path.Combine((string)folder, method)
                : Path.GetFullPath(method);
        }
    }
}
