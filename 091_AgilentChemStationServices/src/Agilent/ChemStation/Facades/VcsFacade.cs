using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Agilent.ChemStation.IO;
using Agilent.ClientServices.Storage;

namespace Agilent.ChemStation.Facades
{
    /// <summary>
    /// The ChemStation's view of the document storage, on top of the storage service.
    /// </summary>
    public class VcsFacade : IVcsFacade
    {
        private readonly IVcsService vcsService;

        public VcsFacade(IVcsService vcsService)
        {
            this.vcsService = vcsService;
        }

        /// <summary>
        /// The newest write time in the working copy (the file, or the folder and the files in it)
        /// differs from the one the storage kept when the copy was last taken or given.
        /// </summary>
        public bool IsLocallyChanged(string workingCopyLocation)
        {
            return LastWriteTimeUtc(workingCopyLocation) != vcsService.GetVcsInfo(workingCopyLocation).LastWriteTime.ToUniversalTime();
        }

        /// <summary>
        /// The names of the folders below the storage's address that hold no further folders.
        /// </summary>
        public IEnumerable<string> LeafFolders
        {
            get
            {
                var root = vcsService.ServiceInfo.ServiceUri.LocalPath;
                return Directory.GetDirectories(root, "*", SearchOption.AllDirectories)
                    .Where(folder => Directory.GetDirectories(folder).Length == 0)
                    .Select(Path.GetFileName)
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();
            }
        }

        private static DateTime LastWriteTimeUtc(string path)
        {
            return Directory.Exists(path) ? new CSMethodDocumentInfo(path).LastWriteTimeUtc : File.GetLastWriteTimeUtc(path);
        }
    }
}
