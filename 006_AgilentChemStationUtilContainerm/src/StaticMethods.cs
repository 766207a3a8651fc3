/*
 * Shared helpers: a recursive directory copy used to place methods in a result folder, and an
 * error dialog the command dispatcher shows before reporting a failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Agilent.ChemStation.Util.CpProxyLib;
using System.IO;
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.Containermigration
{
    static class staticmethods
    {

        /// <summary>
        /// Copies a directory with the contents
        /// </summary>
        internal static bool CopyDir(string sourceDirectory, string targetDirectory)
        {
            DirectoryInfo diSource = new DirectoryInfo(sourceDirectory);
            DirectoryInfo diTarget = new DirectoryInfo(targetDirectory);

            // Returns false without touching the target when the source is missing; otherwise it
            // copies and returns true, and failures during copying surface as exceptions.
            if (diSource.Exists)
            {
                CopyAll(diSource, diTarget);
            }
            else
            {
                return false;
            }
            return true;
        }

        internal static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            if (!System.IO.Directory.Exists(target.FullName))
            {
                System.IO.Directory.CreateDirectory(target.FullName);
            }

            // Copy each file into it's new directory.
            foreach (FileInfo fi in source.GetFiles())
            {
                // Same-named files are overwritten, so repeated copies replace content but leave
                // extra target files in place.
                fi.CopyTo(System.IO.Path.Combine(target.ToString(), fi.Name), true);
            }

            // Copy each subdirectory using recursion.
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory also succeeds when the folder exists, so copying merges into
                // an existing tree.
                DirectoryInfo nextTargetSubDir =
                    target.CreateSubdirectory(diSourceSubDir.Name);
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }

        internal static void HandleException(Exception exc)
        {
            StringBuilder sb = new StringBuilder();

            // The full inner exception, with its own trace, follows the message, and the outer
            // stack trace comes last; the box blocks until OK is clicked.
            sb.AppendLine(exc.Message);

            if (exc.InnerException != null)
            {
                sb.AppendLine(exc.InnerException.ToString());
            }

            if (exc.StackTrace != null)
            {
                sb.AppendLine(exc.StackTrace);
            }

            MessageBox.Show(sb.ToString(), "Exception detected",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
        }

    }
}
