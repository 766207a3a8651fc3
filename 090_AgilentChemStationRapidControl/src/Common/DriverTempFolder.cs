using System;
using System.IO;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Represents a temporary folder for driver related files like traces etc. 
    /// </summary>
    public class DriverTempFolder
    {
        /// <summary>
        /// Used until MaxFileLifetimeInDays is set. With 5.0, ClearObsoleteFiles removes anything
        /// created more than 5 days before now.
        /// </summary>
        private const double DefaultFileLifetimeInDays = 5.0;
        private const string DriverTempFolderName = "DriverTemp";
        private readonly string tempRootPath;
        private double maxFileLifetimeInDays = DefaultFileLifetimeInDays;

        public DriverTempFolder(string tempRootPath)
        {
            this.tempRootPath = tempRootPath;
        }

        public DriverTempFolder(string tempRootPath, bool create)
        {
            this.tempRootPath = tempRootPath;
            if (create)
                CreateFolder();
        }

        /// <summary>
        /// The temp folder exists?
        /// </summary>
        public bool FolderExists
        {
            // Reflects the disk state at each read; it is not cached.
            get { return Directory.Exists(TempPath); }
        }

        /// <summary>
        /// Files in the temp directory which are older than MaxFileLifetimeInDays will be
        /// deleted with "ClearObsoleteFiles" method call. The default value is 5 days.
        /// </summary>
        public double MaxFileLifetimeInDays
        {
            get { return maxFileLifetimeInDays; }
            // Not validated. A negative or zero value moves the cutoff to now or later, so every
            // file becomes eligible for deletion.
            set { maxFileLifetimeInDays = value; }
        }

        /// <summary>
        /// Returns the path to the temporary folder for driver related
        /// files like traces etc.
        /// </summary>
        public string TempPath
        {
            // Always the "DriverTemp" subfolder of the root given to the constructor.
            get { return Path.Combine(tempRootPath, DriverTempFolderName); }
        }

        /// <summary>
        /// Clears old files from the temp folder.
        /// Old gets determined by the MaxFileLifetimeInDays property.
        /// </summary>
        public void ClearObsoleteFiles()
        {
            if (!FolderExists)
                return;

            // The cutoff is local time minus the lifetime. For example, 5 days before 10:00 on day
            // 10 gives 10:00 on day 5.
            var deleteTime = DateTime.Now.AddDays(MaxFileLifetimeInDays*-1);
            ClearFolder(TempPath, deleteTime, true);
        }

        /// <summary>
        /// Creates the folder for driver related files like traces etc.
        /// </summary>
        public void CreateFolder()
        {
            if (!FolderExists)
            {
                Directory.CreateDirectory(TempPath);
            }
        }

        /// <summary>
        /// This function deletes folders and files which are older than "deletionTime".
        /// </summary>
        /// <param name="path">The root folder which should be cleared.</param>
        /// <param name="deletionTime">All of its contents which are older than this parameter get deleted.</param>
        /// <param name="recursive">If recursive is true, delete also all the subfolders and its content.</param>
        private static void ClearFolder(string path, DateTime deletionTime, bool recursive)
        {
            // delete old files in folder
            var files = Directory.GetFiles(path);
            foreach (var file in files)
            {
                var fileInfo = new FileInfo(file);
                // Compares creation time, not last write time, so a file that is still being
                // appended to can be deleted once its creation is older than the cutoff.
                if (fileInfo.CreationTime < deletionTime)
                {
                    try
                    {
                        // A file that cannot be deleted, for example because it is in use, is
                        // skipped so the rest of the cleanup continues.
                        fileInfo.Delete();
                    }
                    catch
                    {
                    }
                }
            }

            // if true, clear all subdirectories too        
            if (recursive)
            {
                // Only files are deleted. Subfolders themselves are kept even when they are empty.
                var subfolders = Directory.GetDirectories(path);
                foreach (var subfolder in subfolders)
                {
                    try
                    {
                        // A failing subfolder is skipped and does not abort its siblings. Failures
                        // at the top level, from GetFiles or GetDirectories, still propagate to
                        // the caller.
                        ClearFolder(subfolder, deletionTime, recursive);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
