// Stand-in for the core's data folder layout: a sequence container holds a sequence file (*.S) and its run folders (*.D).
using System;
using System.Collections.Generic;
using System.IO;

namespace Agilent.ChemStation.FileSystem
{
    public static class SequenceFileSystem
    {
        /// <summary>
        /// Sorts the sub folders of a data folder: run folders (*.D) are the measurements of a sequence container
        /// (a folder that holds a *.S file) or single runs otherwise; method folders (*.M) are sources; the rest are
        /// other folders that may hold more data. False when the folder does not exist.
        /// </summary>
        public static bool SortDirectory(string directory, List<string> measurementFolders, List<string> singleDataFolders, List<string> sourceFolders, List<string> otherFolders)
        {
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
            {
                return false;
            }
            var isSequence = Directory.GetFiles(directory, "*.S").Length > 0;
            var folders = Directory.GetDirectories(directory);
            Array.Sort(folders, StringComparer.OrdinalIgnoreCase);
            foreach (var folder in folders)
            {
                var extension = Path.GetExtension(folder);
                if (string.Equals(extension, ".D", StringComparison.OrdinalIgnoreCase))
                {
                    (isSequence ? measurementFolders : singleDataFolders).Add(folder);
                }
                else if (string.Equals(extension, ".M", StringComparison.OrdinalIgnoreCase))
                {
                    sourceFolders.Add(folder);
                }
                else
                {
                    otherFolders.Add(folder);
                }
            }
            return true;
        }
    }
}
