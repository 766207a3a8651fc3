// Stand-in for the core's file helpers: reading the core's ini file, clearing read-only flags.
using System.IO;
using System.Text;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.Util.netutil
{
    public static partial class FileSystem
    {
        /// <summary>The value of the key in the section of the core's ini file, empty when missing.</summary>
        public static string GetChemIniString(string section, string key)
        {
            var value = new StringBuilder(1024);
            WinSDK.GetPrivateProfileString(section, key, string.Empty, value, (uint)value.Capacity, GetChemIniFile());
            return value.ToString();
        }

        /// <summary>Clears the read-only flag of the file or folder, and with recursive of all that the folder holds.</summary>
        public static void clearReadOnly(string path, bool recursive)
        {
            if (Directory.Exists(path))
            {
                var folder = new DirectoryInfo(path);
                folder.Attributes &= ~FileAttributes.ReadOnly;
                if (recursive)
                {
                    foreach (var entry in folder.GetFileSystemInfos("*", SearchOption.AllDirectories))
                    {
                        entry.Attributes &= ~FileAttributes.ReadOnly;
                    }
                }
            }
            else if (File.Exists(path))
            {
                File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.ReadOnly);
            }
        }
    }
}
