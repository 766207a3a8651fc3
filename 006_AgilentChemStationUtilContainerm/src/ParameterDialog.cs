/*
 * Collects four paths through picker buttons: a sequence template file, a method folder, a source
 * data folder and a destination folder. btStart_Click then copies the sequence's methods, the
 * rewritten sequence file, the matching batch and log files, and each run's data folder into an
 * empty destination, and writes a methods register there. Each step appends to a log file in the
 * temp folder, which is recreated on every start. The latest message is shown in tbResult, and
 * double-clicking it opens the log. After the destination has been checked, a failure deletes and
 * recreates that folder, so it is left empty.
 */
namespace Agilent.ChemStation.Util.Containermigration
{
    using System;
    using System.IO;
    using Agilent.ChemStation.CommonControls;
    using System.Windows.Forms;
    using Agilent.ChemStation.hpcoreApi;
    using Agilent.ChemStation.UI.ImageResourcesLib;
    using Agilent.ChemStation.Util.Containermigration.Properties;
    using Agilent.ChemStation.Util.CpProxyLib;
    using Agilent.ChemStation.Util.DopFacade;

    /// <summary>
    /// Parameterdialog for the tool
    /// </summary>
    public partial class ParameterDialog : Form
    {
        /// <summary>
        /// Handle to hpcore
        /// </summary>
        internal HpCore hpcore;

        /// <summary>
        /// Logfile for errors and information
        /// </summary>
        internal string containerLogFile = "containerlog.txt";

        /// <summary>Constructor</summary>
        public ParameterDialog()
        {
            this.InitializeComponent();
            hpcore = HpCore.getInstance();
            // GetTempPath returns a path ending in a separator, so plain concatenation gives a
            // full path such as C:\Temp\containerlog.txt; every later log call uses this rewritten
            // value.
            containerLogFile = System.IO.Path.GetTempPath() + containerLogFile;
        }

        #region Events

        /// <summary>
        /// Loads the window with images
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ParameterDlg_Load(object sender, EventArgs e)
        {
            // Magenta is made transparent on each bitmap before it is shown, which matches the
            // form's TransparencyKey.
            System.Drawing.Bitmap bitmapimage = ImageResources.BitmapTreeViewSequence16;
            bitmapimage.MakeTransparent(System.Drawing.Color.Magenta);
            lbSequenceImage.Text = string.Empty;
            lbSequenceImage.Image = bitmapimage;
            lbSequenceImage.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            bitmapimage = ImageResources.BitmapTreeViewMethod16;
            bitmapimage.MakeTransparent(System.Drawing.Color.Magenta);
            lbMethodImage.Text = string.Empty;
            lbMethodImage.Image = bitmapimage;
            lbMethodImage.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            // The source and destination labels are given the same bitmap instance.
            bitmapimage = ImageResources.BitmapTreeViewSequenceData16;
            bitmapimage.MakeTransparent(System.Drawing.Color.Magenta);
            lbSourceImage.Text = string.Empty;
            lbSourceImage.Image = bitmapimage;
            lbSourceImage.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            lbDestinationImage.Text = string.Empty;
            lbDestinationImage.Image = bitmapimage;
            lbDestinationImage.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        }

        /// <summary>
        /// Closes the window
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btClose_Click(object sender, EventArgs e)
        {
            // Esc also reaches this handler, because the designer makes this button the form's
            // CancelButton.
            Close();
        }

        /// <summary>
        /// Sets the error in the window and cleans up directory
        /// </summary>
        /// <param name="errorText">string containing error</param>
        /// <param name="deleteDir">folder that should be deleted</param>
        private void SetError(string errorText, string deleteDir)
        {
            // Deletes the folder recursively and then creates it again, so on success the path
            // still exists but is empty. Only UnauthorizedAccessException is caught here; any
            // other exception from the delete or create goes to the caller.
            DirectoryInfo directory = new DirectoryInfo(deleteDir);
            if (directory.Exists)
            {
                try
                {
                    directory.Delete(true);
                    directory.Create();
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Shows and logs the access message, then logs the inner exception and stack
                    // trace when present.
                    SetError(ex.Message);
                    if (ex.InnerException != null)
                    {
                        AddLog(ex.InnerException.ToString());
                    }
                    if (ex.StackTrace != null)
                    {
                        AddLog(ex.StackTrace);
                    }
                }
            }

            // Runs whether or not the cleanup succeeded, so the caller's message replaces any
            // access message in tbResult; the log keeps both.
            SetError(errorText);
        }

        /// <summary>
        /// Sets the error in the window
        /// </summary>
        /// <param name="errorText">string containing error</param>
        private void SetError(string errorText)
        {
            // Red text marks an error. Each error is also appended to the log, so the log file
            // must be writable.
            tbResult.ForeColor = System.Drawing.Color.Red;
            tbResult.Text = errorText;
            AddLog(errorText);
        }

        /// <summary>
        /// Clears the error and sets Black color
        /// </summary>
        private void ClearError()
        {
            tbResult.ForeColor = System.Drawing.Color.Black;
            tbResult.Text = Resources.EmptyString;
        }

        /// <summary>
        /// Writes the infotext to the window
        /// </summary>
        /// <param name="infoText">string containing infotext</param>
        private void SetInfo(string infoText)
        {
            // clear Error
            tbResult.ForeColor = System.Drawing.Color.Black;
            // Same display as ClearError, but with text; success messages therefore reach the log
            // as well.
            tbResult.Text = infoText;

            // write log
            AddLog(infoText);
        }

        /// <summary>
        /// Cleans up and creates the logfile
        /// </summary>
        private void CreateLogFile()
        {
            // cleanup
            if (System.IO.File.Exists(containerLogFile))
            {
                // Removing the old file makes each run start a fresh log; the header holds the
                // fixed word ContainerizeData and the current local time.
                System.IO.File.Delete(containerLogFile);
            }

            // write header
            System.IO.File.AppendAllText(
                containerLogFile,
                "ContainerizeData " + DateTime.Now.ToString() + Environment.NewLine);
        }

        /// <summary>
        /// Adds an entry in the logfile
        /// </summary>
        /// <param name="text">Text that will be added to the log</param>
        private void AddLog(string text)
        {
            AddLog(text, false);
        }

        /// <summary>
        /// Adds an entry in the logfile
        /// </summary>
        /// <param name="text">Text that will be added to the log</param>
        /// <param name="underline">true if the entry should be underlined</param>
        private void AddLog(string text, bool underline)
        {
            // An underlined entry is a blank line, the text, then a row of dashes as long as the
            // text. For example, "Step 1" (6 characters) is followed by "------".
            if (underline)
            {
                System.IO.File.AppendAllText(containerLogFile, Environment.NewLine);
            }

            System.IO.File.AppendAllText(containerLogFile, text + Environment.NewLine);
            if (underline)
            {
                System.IO.File.AppendAllText(containerLogFile, new string('-', text.Length) + Environment.NewLine);
            }
        }

        /// <summary>
        /// Open the logfile in the standard program
        /// </summary>
        private void ShowLog()
        {
            // Nothing happens if no run has created the log yet. UseShellExecute lets the OS open
            // the text file with its associated program.
            if (System.IO.File.Exists(containerLogFile))
            {
                using (System.Diagnostics.Process logProcess = new System.Diagnostics.Process())
                {
                    logProcess.StartInfo.UseShellExecute = true;
                    logProcess.StartInfo.FileName = containerLogFile;
                    logProcess.Start();
                }
            }
        }

        /// <summary>
        /// Copys the sequence-file
        /// </summary>
        /// <param name="prefix">string containing filename</param>
        /// <param name="postfix">string containing filepostfix</param>
        /// <param name="source">source directory</param>
        /// <param name="destination">destination directory</param>
        /// <returns>string containing the new name of the batch-file</returns>
        private string CopySeqFile(string prefix, string postfix, string source, string destination)
        {
            string front = prefix;
            // Drops the last two characters of the sequence file name and appends the postfix, so
            // "abc.s" with ".b" becomes "abc.b". A name shorter than two characters makes
            // Substring throw.
            front = front.Substring(0, front.Length - 2) + postfix;

            // Copies the file of that name from the source folder to the destination. File.Copy
            // without overwrite throws if the target already exists, and the exception reaches the
            // catch in btStart_Click.
            string newBatchName = destination + Path.DirectorySeparatorChar + front;
            System.IO.File.Copy(
                source + Path.DirectorySeparatorChar + front,
                newBatchName);
            AddLog(newBatchName + Resources.LogSaved);
            return newBatchName;
        }

        /// <summary>
        /// Migrate the data
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btStart_Click(object sender, EventArgs e)
        {
            // BspDisable is called before the try, and the finally always calls BspEnable,
            // including on the early returns inside the try.
            using (RegLib regLib = new RegLib(hpcore.hRegLibId))
            {
                string destinationPath = this.tbDestination.Text;
                // Stays false until the destination has passed the empty check; the catch uses it
                // to decide whether to wipe the destination.
                bool destinationChecked = false;
                regLib.BspDisable();
                try
                {
                    ClearError();
                    this.CreateLogFile();

                    // Step 1
                    AddLog(Resources.Log1SequenceTemplate, true);
                    // The destination must exist and must hold no files in any subfolder. Empty
                    // subfolders are allowed.
                    if (!Directory.Exists(destinationPath))
                    {
                        SetError(Resources.ErrorDestinationDirectory);
                        return;
                    }
                    else
                    {
                        AddLog(Resources.LogDestination + destinationPath);
                        if (Directory.GetFiles(destinationPath, "*.*", SearchOption.AllDirectories).Length > 0)
                        {
                            SetError(Resources.ErrorDestinationNotEmpty);
                            return;
                        }

                        destinationChecked = true;
                    }

                    string seqFile = this.tbSequence.Text;
                    // The template must exist as a file; each failed check returns with the
                    // destination untouched.
                    if (!System.IO.File.Exists(seqFile))
                    {
                        SetError(Resources.ErrorSequenceTemplate);
                        return;
                    }
                    else
                    {
                        AddLog(Resources.LogSequenceTemplate + seqFile);
                    }

                    // Step 2
                    using (CpProxy cpProxy = new CpProxy(CpProxy.GetCpHandle(hpcore.hwndChemTop, "CP2")))
                    {
                        // Splits at the last backslash and keeps it in the path, so "C:\seq\def.s"
                        // gives "C:\seq\" and "def.s". Without a backslash, LastIndexOf gives -1,
                        // the path is empty and the file is the whole string.
                        string path = seqFile.Substring(0, seqFile.LastIndexOf("\\", StringComparison.OrdinalIgnoreCase) + 1);
                        string file = seqFile.Substring(seqFile.LastIndexOf("\\", StringComparison.OrdinalIgnoreCase) + 1);

                        // Sends a command string to the CP2 processor. The "_sequence" register
                        // read next is expected to hold what this command loaded.
                        cpProxy.Execute("LoadSequence_DAOnly \"" + path + "\", \"" + file + "\", \"CP2\"");
                    }

                    Reg sequenceTemplateReg = regLib.reg("_sequence");
                    AddLog(Resources.LogSequenceLoaded);

                    // Step 3
                    AddLog(Resources.Log2CopyMethods, true);
                    using (CpProxy cpProxy = new CpProxy(CpProxy.GetCpHandle(hpcore.hwndChemTop, "CP2")))
                    {
                        // Deleting and then creating the register resets the SEQMTH register
                        // before any rows are added; methodCounter starts at 1 because the table
                        // rows are 1-based.
                        cpProxy.Execute("DeleteMethodsReg");
                        cpProxy.Execute("CreateMethodsReg");
                    }

                    Reg methodReg = regLib.reg("SEQMTH");
                    Tab seqMethodTab = methodReg.obj(1).tab("SeqMethods");
                    int methodCounter = 1;

                    string methodFolder = tbMethod.Text;
                    // Walks both sequence tables, seqtable1 and seqtable2, and each of their rows,
                    // reading the Method column and adding ".m" to get the method folder name.
                    for (int seqtables = 1; seqtables <= 2; seqtables++)
                    {
                        string tabName = "seqtable" + Convert.ToString(seqtables, System.Globalization.CultureInfo.InvariantCulture);
                        for (int rows = 1; rows <= sequenceTemplateReg[(1)].tab(tabName).Rows; rows++)
                        {
                            string methodName = sequenceTemplateReg[(1)].tab(tabName)[rows, "Method"] + ".m";
                            // A method already in the destination is skipped. A method used by
                            // several rows is therefore copied once and gets one SeqMethods row.
                            if (!Directory.Exists(Path.Combine(destinationPath, methodName)))
                            {
                                AddLog(Resources.LogCopyMethod + methodName);
                                // If the copy fails, the error is shown and the destination is
                                // emptied before returning.
                                if (!staticmethods.CopyDir(Path.Combine(methodFolder, methodName), Path.Combine(destinationPath, methodName)))
                                {
                                    SetError(Resources.ErrorMethod + methodName + Resources.ErrorMissing, destinationPath);
                                    return;
                                }

                                string methodNameWithoutExt = Path.GetFileNameWithoutExtension(methodName);
                                // Adds one row and fills it at methodCounter; the post-increment
                                // on the last line moves the index on. For example, two distinct
                                // methods A and B fill rows 1 and 2, and methodCounter ends at 3.
                                seqMethodTab.AddRows(1);
                                seqMethodTab[methodCounter, "OrigMethod"] = methodNameWithoutExt;
                                seqMethodTab[methodCounter, "DestMethod"] = methodNameWithoutExt;
                                // MethodPath points into the source method folder, without the
                                // ".m" extension.
                                seqMethodTab[methodCounter++, "MethodPath"] = Path.Combine(methodFolder, methodNameWithoutExt);
                            }
                            else
                            {
                                AddLog(Resources.ErrorMethod + methodName + Resources.LogAlreadyCopied);
                            }
                        }
                    }

                    // save register
                    methodReg.SaveObj(Path.Combine(destinationPath, "methods.reg"), Reg.RegSaveMode.FilterInPathList, 1, 1);

                    // Step 4
                    AddLog(Resources.Log3CopySequence, true);
                    // SeqType in the SeqParm table ends up as 2 either way: it is appended as a
                    // new header if absent, otherwise overwritten. The template is then saved
                    // under its own file name in the destination.
                    if (!sequenceTemplateReg[1].tab("SeqParm").hdr("SeqType").Exists)
                    {
                        TabHdr seqTypeHeader = new TabHdr("SeqType", 2);
                        sequenceTemplateReg[1].tab("SeqParm").Append(seqTypeHeader);
                    }
                    else
                    {
                        sequenceTemplateReg[1].tab("SeqParm").hdr("SeqType").Value = 2;
                    }

                    FileInfo fileinfo = new FileInfo(seqFile);
                    sequenceTemplateReg.SaveObj(Path.Combine(destinationPath, fileinfo.Name), Reg.RegSaveMode.FilterInPathList, 1, 1);
                    AddLog(Resources.LogSequenceFile + fileinfo.Name + Resources.LogSaved);
                    AddLog(Resources.Log4CopyBatchfile, true);

                    // Step 5
                    string sourcePath = this.tbSource.Text;
                    // Both file names come from the sequence name, so "abc.s" pulls "abc.b" and
                    // "abc.log" from the source folder. Only the batch path is kept, because it is
                    // loaded next.
                    string newBatchName = this.CopySeqFile(fileinfo.Name, ".b", sourcePath, destinationPath);
                    this.CopySeqFile(fileinfo.Name, ".log", sourcePath, destinationPath);

                    AddLog(Resources.Log5CopyDatafile, true);
                    // A temporary register is loaded from the copied batch file. The finally
                    // disposes it on every path, including the early returns.
                    Reg batchReg = new Reg("_tempbatch");

                    try
                    {
                        batchReg.LoadObj(newBatchName, 1, 1);
                        AddLog(Resources.LogBatchFile + newBatchName + Resources.LogLoaded);
                        Tab runTab = batchReg[1].tab("RunTable");
                        // Without a RunTable the batch is rejected and the destination is emptied.
                        if (runTab.Exists)
                        {
                            for (int rows = 1; rows <= runTab.Rows; rows++)
                            {
                                AddLog(Resources.LogWorkingOnline + rows.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                // The run's DataFile folder is copied from the source into the
                                // destination under the same relative name.
                                string tempSource = sourcePath + Path.DirectorySeparatorChar + runTab[rows, "DataFile"];
                                AddLog(Resources.LogCopy + tempSource);
                                if (!staticmethods.CopyDir(
                                    tempSource,
                                    destinationPath + Path.DirectorySeparatorChar + runTab[rows, "DataFile"]))
                                {
                                    SetError(Resources.ErrorCouldNotCopy + tempSource, destinationPath);
                                    return;
                                }
                                else
                                {
                                    // This path is the method folder already copied into the
                                    // destination in Step 3, named as the Method column holds it.
                                    string tempMethodPath = destinationPath + Path.DirectorySeparatorChar + runTab[rows, "Method"];
                                    AddLog(Resources.LogCopy + tempMethodPath);
                                    // When the data folder has no da.m yet, the method folder is
                                    // copied into it under its own name and then renamed to da.m.
                                    // A data folder that already has da.m keeps it.
                                    if (!Directory.Exists(destinationPath + Path.DirectorySeparatorChar + runTab[rows, "DataFile"] + Path.DirectorySeparatorChar + "da.m"))
                                    {
                                        if (!staticmethods.CopyDir(
                                            tempMethodPath,
                                            destinationPath + Path.DirectorySeparatorChar + runTab[rows, "DataFile"] + Path.DirectorySeparatorChar + runTab[rows, "Method"]))
                                        {
                                            SetError(Resources.ErrorCouldNotCopy + tempMethodPath, destinationPath);
                                            return;
                                        }

                                        AddLog(Resources.LogRename + tempMethodPath);
                                        Directory.Move(
                                            Path.Combine(Path.Combine(destinationPath, runTab[rows, "DataFile"].ToString()), runTab[rows, "Method"].ToString()),
                                            destinationPath + Path.DirectorySeparatorChar + runTab[rows, "DataFile"] + Path.DirectorySeparatorChar + "da.m");
                                    }
                                }
                            } // end for
                        }
                        else
                        {
                            SetError(Resources.ErrorBatchFileInvalid, destinationPath);
                            return;
                        }

                        // Removes the loaded object only when every row succeeded; the early
                        // returns skip this, but the finally still disposes.
                        batchReg.DeleteObj(1);
                    }
                    finally
                    {
                        if (batchReg != null)
                        {
                            ((IDisposable)batchReg).Dispose();
                        }
                    }

                    // Finish
                    SetInfo(Resources.InfoSuccess + destinationPath);
                    // Clearing the destination means a second Start fails the exists check until a
                    // new folder is chosen, so the same folder cannot be filled twice by accident.
                    this.tbDestination.Clear();
                }
                catch (System.Exception ex)
                {
                    // Once the destination was confirmed empty, any exception empties it again. The
                    // message, inner exception and stack trace are all logged.
                    if (destinationChecked)
                    {
                        SetError(ex.Message, destinationPath);
                    }
                    else
                    {
                        SetError(ex.Message);
                    }
                    // These details are logged after SetError, so they follow the error line in
                    // the log file.
                    if (ex.InnerException != null)
                    {
                        AddLog(ex.InnerException.ToString());
                    }
                    if (ex.StackTrace != null)
                    {
                        AddLog(ex.StackTrace);
                    }
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns and any
                    // exception.
                    regLib.BspEnable();
                }
            }
        }

        /// <summary>
        /// Gets the source directory for the sequene via dialog
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btSource_Click(object sender, EventArgs e)
        {
            // GetVarString fills start from the "_datapath$" variable, which becomes the dialog's
            // initial folder. If the dialog is cancelled, tbSource keeps its old value.
            string start = "";
            using (CpProxy cpProxy = hpcore.MainCpProxy())
            {
                cpProxy.GetVarString("_datapath$", ref start);
            }

            this.folderBrowserDialogSource.SelectedPath = start;
            DialogResult result = this.folderBrowserDialogSource.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.tbSource.Text = this.folderBrowserDialogSource.SelectedPath;
            }
        }

        /// <summary>
        /// Gets the directory of the methods via dialog
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btMethod_Click(object sender, EventArgs e)
        {
            string start = "";
            using (CpProxy cpProxy = hpcore.MainCpProxy())
            {
                cpProxy.GetVarString("_CONFIGMETPATH$", ref start);
            }

            this.folderBrowserDialogMethod.SelectedPath = start;
            DialogResult result = this.folderBrowserDialogMethod.ShowDialog();
            if (result == DialogResult.OK)
            {
                // A folder is accepted only if it has at least one direct subfolder matching *.m.
                // Otherwise an error is shown and tbMethod keeps its previous value.
                if (Directory.GetDirectories(this.folderBrowserDialogMethod.SelectedPath, "*.m", SearchOption.TopDirectoryOnly).Length > 0)
                {
                    this.tbMethod.Text = this.folderBrowserDialogMethod.SelectedPath;
                    ClearError();
                }
                else
                {
                    SetError(Resources.ErrorNoMethods);
                }
            }
        }

        /// <summary>
        /// Gets the destination directory for the sequence via dialog
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btDestination_Click(object sender, EventArgs e)
        {
            string start = "";
            using (CpProxy cpProxy = hpcore.MainCpProxy())
            {
                cpProxy.GetVarString("_datapath$", ref start);
            }

            this.folderBrowserDialogDestination.SelectedPath = start;
            DialogResult result = this.folderBrowserDialogDestination.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Compares the first SelectedPath.Length characters of both paths, ignoring case,
                // so any selection that is a prefix of the data path is rejected. With start
                // "C:\Chem32\Data\", the selections "C:\Chem32\Data" and "C:\" are rejected, while
                // "C:\Chem32\Data\Sub" and "D:\Out" are accepted.
                if (string.Compare(
                    folderBrowserDialogDestination.SelectedPath,
                    0,
                    start,
                    0,
                    folderBrowserDialogDestination.SelectedPath.Length,
                    StringComparison.OrdinalIgnoreCase) != 0)
                {
                    this.tbDestination.Text = this.folderBrowserDialogDestination.SelectedPath;
                    this.ClearError();
                }
                else
                {
                    SetError(Resources.ErrorDontUseDataPath);
                }
            }
        }

        /// <summary>
        /// Gets the sequence template via dialog
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btSequence_Click(object sender, EventArgs e)
        {
            string start = "";
            using (CpProxy cpProxy = hpcore.MainCpProxy())
            {
                cpProxy.GetVarString("_configseqpath$", ref start);
            }

            // The initial folder comes from the "_configseqpath$" variable; the designer presets
            // the file name to "*.s".
            this.openFileDialogSequence.InitialDirectory = start;
            DialogResult result = this.openFileDialogSequence.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.tbSequence.Text = this.openFileDialogSequence.FileName;
            }
        }

        /// <summary>
        /// Open the logfile after doubleclick
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void tbResult_DoubleClick(object sender, EventArgs e)
        {
            // Opens the log written by the last run, if one exists.
            this.ShowLog();
        }
        #endregion Events

        #region Helpsystem

        /// <summary>
        /// Helpsystem that is used for the help entry and the button
        /// </summary>
        private static void OnHelpRequested()
        {
            // Being static, this fetches the HpCore instance itself instead of using the form's
            // field.
            HpCore hpcore = HpCore.getInstance();

            const uint contextId = 115;

            // Passes the fixed context id together with the ChemStation top window handle to the
            // native help call.
            NativeMethods.VwmCallHelpSystemContext(hpcore.hwndChemTop, contextId);
        }

        /// <summary>
        /// This event is raised if the f1-key is clicked in the window
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="hlpevent">HelpEventArgs</param>
        private void ParameterDlg_HelpRequested(
            object sender,
            HelpEventArgs hlpevent)
        {
            // F1 and the help button both go through OnHelpRequested, so both open the same help
            // context.
            OnHelpRequested();
        }

        /// <summary>
        /// Event for help-button
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btHelp_Click(object sender, EventArgs e)
        {
            OnHelpRequested();
        }
        #endregion Helpsystem
    }
}
