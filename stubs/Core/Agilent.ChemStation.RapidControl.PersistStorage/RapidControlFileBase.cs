// Stand-in for the host's per-module method storage files: a module's files in a method folder are named <storage name>.<kind>.
using System;
using System.IO;
using System.Threading;

namespace Agilent.ChemStation.RapidControl.PersistStorage
{
    public abstract class RapidControlFileBase
    {
        public static string GetFilePath(string directory, string storageName, string fileKind)
        {
            return Path.Combine(directory, storageName + "." + fileKind);
        }

        /// <summary>Opens the file, retrying while another process holds it, for at most the given milliseconds.</summary>
        public static FileStream TryOpenFile(string path, FileMode mode, FileAccess access, FileShare share, long timeoutMilliseconds)
        {
            var start = DateTime.UtcNow;
            while (true)
            {
                try
                {
                    return new FileStream(path, mode, access, share);
                }
                catch (IOException) when (!(mode == FileMode.Open && !File.Exists(path)) && (DateTime.UtcNow - start).TotalMilliseconds < timeoutMilliseconds)
                {
                    Thread.Sleep(50);
                }
            }
        }
    }
}
