// Stand-in for the core's container metadata: flags kept in the [Container] section of Container.ini inside the data container.
using System.IO;
using System.Text;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.FileSystem
{
    public static class ContainerMetadata
    {
        public const string FileName = "Container.ini";

        /// <summary>Whether the container's metadata is set (its content was changed locally).</summary>
        public static bool IsSet(string containerPath)
        {
            return ReadFlag(containerPath, "Set");
        }

        /// <summary>Whether the container was assembled from runs of other containers.</summary>
        public static bool IsSelfAssembled(string containerPath)
        {
            return ReadFlag(containerPath, "SelfAssembled");
        }

        private static bool ReadFlag(string containerPath, string key)
        {
            var value = new StringBuilder(16);
            WinSDK.GetPrivateProfileString("Container", key, "0", value, 16, Path.Combine(containerPath, FileName));
            return value.ToString().Trim() == "1";
        }
    }
}
