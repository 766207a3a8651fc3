/*
 * Hooks three events of the two combo boxes when constructed and removes the same three in
 * Dispose. Choosing a data path refills the subdirectory list with the names of that path's
 * folders. Each edit of the subdirectory rechecks it without asking anything, while leaving the
 * box after validation rechecks it and offers to create a missing folder. Every check replaces the
 * error provider's message on the subdirectory box, and an empty message clears it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using Agilent.ChemStation.Util.Containermigration.Properties;

namespace Agilent.ChemStation.Util.Containermigration
{
    /// <summary>
    /// Keeps the subdirectory box in step with the chosen data path: it offers the subdirectories of
    /// the path, and a subdirectory that is not there is created on request; otherwise its error is
    /// set on the error provider.
    /// </summary>
    internal class SelectDataPathHandler : IDisposable
    {
        /// <summary>
        /// Owner of the create question; its Text becomes the message box caption.
        /// </summary>
        private readonly Form mOwner;
        private readonly ErrorProvider mErrorProvider;
        private readonly ComboBox mComboBoxPath;
        private readonly ComboBox mComboBoxSubDirectory;

        internal SelectDataPathHandler(Form owner, ErrorProvider errorProvider, ComboBox comboBoxPath, ComboBox comboBoxSubDirectory)
        {
            mOwner = owner;
            mErrorProvider = errorProvider;
            mComboBoxPath = comboBoxPath;
            mComboBoxSubDirectory = comboBoxSubDirectory;
            mComboBoxPath.SelectedIndexChanged += OnPathChanged;
            mComboBoxSubDirectory.TextChanged += OnSubDirectoryChanged;
            mComboBoxSubDirectory.Validated += OnSubDirectoryValidated;
        }

        public void Dispose()
        {
            mComboBoxPath.SelectedIndexChanged -= OnPathChanged;
            mComboBoxSubDirectory.TextChanged -= OnSubDirectoryChanged;
            mComboBoxSubDirectory.Validated -= OnSubDirectoryValidated;
        }

        private void OnPathChanged(object sender, EventArgs e)
        {
            // Saved and written back after the refill so the subdirectory the user typed survives
            // the change of data path.
            string text = mComboBoxSubDirectory.Text;
            mComboBoxSubDirectory.Items.Clear();
            if (Directory.Exists(mComboBoxPath.Text))
            {
                // Adds only immediate subfolders, by name alone; for example, Data\Run1 adds Run1.
                foreach (string directory in Directory.GetDirectories(mComboBoxPath.Text))
                {
                    mComboBoxSubDirectory.Items.Add(Path.GetFileName(directory));
                }
            }
            mComboBoxSubDirectory.Text = text;
            // Rechecks without prompting, since the same name may or may not exist under the new
            // path.
            CheckSubDirectory(false);
        }

        private void OnSubDirectoryChanged(object sender, EventArgs e)
        {
            // Called on every keystroke, so it never prompts; the create question comes only from
            // Validated.
            CheckSubDirectory(false);
        }

        private void OnSubDirectoryValidated(object sender, EventArgs e)
        {
            CheckSubDirectory(true);
        }

        /// <summary>
        /// An empty subdirectory means the data path itself. With offerCreate the user is asked to
        /// create a missing subdirectory.
        /// </summary>
        private void CheckSubDirectory(bool offerCreate)
        {
            // Trimmed, so a name made only of spaces counts as empty and clears the error.
            string subDirectory = mComboBoxSubDirectory.Text.Trim();
            string error = string.Empty;
            if (subDirectory.Length > 0)
            {
                // The invalid file-name characters include the path separators, so only one
                // directory level can be named here.
                if (subDirectory.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    error = Resources.SampleInfoInvalidCharacters;
                }
                else
                {
                    string directory = Path.Combine(mComboBoxPath.Text, subDirectory);
                    if (!Directory.Exists(directory))
                    {
                        // Set before the question, so declining it or a failed creation leaves
                        // this error shown.
                        error = Resources.SampleInfoSubdirDoesNotExist;
                        if (offerCreate && MessageBox.Show(mOwner, string.Format(CultureInfo.CurrentCulture, Resources.SampleInfoMbCreateSubdir, directory), mOwner.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Only I/O and access failures are caught; both replace the error with
                            // the could-not-create message.
                            try
                            {
                                Directory.CreateDirectory(directory);
                                error = string.Empty;
                            }
                            catch (IOException)
                            {
                                error = Resources.SampleInfoCouldNotCreateSubDir;
                            }
                            catch (UnauthorizedAccessException)
                            {
                                error = Resources.SampleInfoCouldNotCreateSubDir;
                            }
                        }
                    }
                }
            }
            // An empty error clears the icon from the box.
            mErrorProvider.SetError(mComboBoxSubDirectory, error);
        }
    }
}
