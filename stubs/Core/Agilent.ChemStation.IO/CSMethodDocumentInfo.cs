// Stand-in for the core's information on a method document (a method folder): when it was last written.
using System;
using System.IO;
using System.Linq;

namespace Agilent.ChemStation.IO
{
    public class CSMethodDocumentInfo
    {
        private readonly string methodFolder;

        public CSMethodDocumentInfo(string methodFolder)
        {
            this.methodFolder = methodFolder;
        }

        /// <summary>The latest write time of the method folder and the files in it.</summary>
        public DateTime LastWriteTimeUtc
        {
            get
            {
                var folder = new DirectoryInfo(methodFolder);
                return folder.GetFiles("*", SearchOption.AllDirectories).Select(f => f.LastWriteTimeUtc)
                    .Concat(new[] { folder.LastWriteTimeUtc }).Max();
            }
        }
    }
}
