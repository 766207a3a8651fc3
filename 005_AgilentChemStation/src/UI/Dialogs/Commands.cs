/*
 * Exposes a set of host macro commands and functions that open dialogs and return their results to
 * the host. GetController creates one shared instance, and its constructor hooks RegisterCommands
 * to the core's PreMacroStartEvent. RegisterCommands builds each command's parameter list and
 * installs a handler that routes every call to ExecuteCommand. ExecuteCommand picks a branch by
 * command name and reads arguments by position, so each index it uses must match the order
 * declared in RegisterCommands. The open and save file dialogs read and write macro string
 * variables through the calling proxy. The save path shares the static dialog field with its
 * FileOk check.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Agilent.ChemStation.Runtime.InteropServices;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using System.IO;
using Agilent.ChemStation.Facades;
using Agilent.ChemStation.Common;

namespace Agilent.ChemStation.UI.Dialogs
{
	public class Commands : ICPVisible
	{
		/// <summary>
		/// Static so that the static sf_FileOk handler can read the file name from the save dialog
		/// currently shown; each SaveFileDlg call replaces it with a new dialog.
		/// </summary>
		private static SaveFileDialog sf = null;
        /// <summary>
        /// Set on the first GetController call and returned by every later call.
        /// </summary>
        private static Commands mCmds = null;
        /// <summary>
        /// Assigned only when RegisterCommands runs with a non-null core, and replaced each time it
        /// runs again.
        /// </summary>
        private CmdHandler mCmdHandler = null;
        private HpCore mHpCore = null;

		/// <summary>
		/// Registration is deferred to the core's PreMacroStartEvent; if getInstance returns null,
		/// no handler is attached and no commands are registered.
		/// </summary>
		private Commands()
		{
			mHpCore = HpCore.getInstance();

			if (mHpCore != null)
			{
				mHpCore.PreMacroStartEvent += RegisterCommands;
			}
		}
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public static Commands GetController()
        {
			if (mCmds == null)
			{
				mCmds = new Commands();
			}

			return mCmds;
        }

        /// <summary>
        /// The position of each parameter added below is the index ExecuteCommand uses to read it,
        /// so reordering or inserting a parameter shifts every later index for that command.
        /// </summary>
        public void RegisterCommands(object sender, CoreEventArgs e)
        {
			CmdList cmd_list = new CmdList();

			// A fresh CmdParamList is created for each entry so that no entry shares its parameter
			// list with another.
			CmdParamList cmd_param_list = new CmdParamList();
            cmd_list += new CmdNumFunction("ShowReprocCopyDialog", cmd_param_list, (long)0);

            cmd_param_list = new CmdParamList();
            cmd_param_list.Add(new CmdStringParam("SequenceTemplate"));
            cmd_param_list.Add(new CmdStringParam("SourceDir"));
            cmd_param_list.Add(new CmdStringParam("DestinationDir"));
            // ExecuteCommand returns a string for this entry: the selected sequence name, or "-1"
            // when the dialog is not confirmed.
            cmd_list += new CmdStrFunction("AcqPartialSeqDlg$", cmd_param_list, (long)0);

			cmd_param_list = new CmdParamList();
			cmd_param_list.Add(new CmdStringParam("Header",string.Empty));
			cmd_param_list.Add(new CmdStringParam("File",string.Empty));
			// ExecuteCommand casts this number parameter to double, so its declared type must stay
			// numeric.
			cmd_param_list.Add(new CmdNumberParam("HelpId", 0.0));
			cmd_list += new CmdCommand("TextViewer", cmd_param_list, 0);

			cmd_param_list = new CmdParamList();
			cmd_param_list.Add(new CmdStringParam("Path", string.Empty));
            cmd_param_list.Add(new CmdStringParam("KeepThis", string.Empty));
            cmd_param_list.Add(new CmdNumberParam("Silent", 0.0));
			cmd_list += new CmdCommand("DataCleanup", cmd_param_list, 0);

            cmd_param_list = new CmdParamList();
            cmd_param_list.Add(new CmdStringParam("Path", string.Empty));
            cmd_param_list.Add(new CmdNumberParam("Type", 0.0));
            cmd_param_list.Add(new CmdStringParam("SkipThis", string.Empty));
            cmd_list += new CmdCommand("ECM_DlgUpdate", cmd_param_list, (long)0);

			cmd_param_list = new CmdParamList();
			cmd_list += new CmdCommand("_LoadServiceHyperion", cmd_param_list, 0);

			cmd_param_list = new CmdParamList();
			cmd_list += new CmdCommand("SeqOutputDialog", cmd_param_list, 0);

			cmd_param_list = new CmdParamList();
			cmd_list += new CmdCommand("ConfigEditor", cmd_param_list, 0);

			cmd_param_list = new CmdParamList();
			cmd_list += new CmdCommand("RcTrayConfigDialog", cmd_param_list, 0);

			cmd_param_list = new CmdParamList();
			cmd_param_list.Add(new CmdNumberParam("EnableMethodUpdate", 0.0));
			cmd_list += new CmdNumFunction("SeqPartialDialog", cmd_param_list, 0);

  			cmd_param_list = new CmdParamList();
            cmd_param_list.Add(new CmdStringParam("Title"));
            cmd_param_list.Add(new CmdStringParam("Filter"));
            // For CmdRegObjParam entries, the file dialog methods read .Reg as the name of a macro
            // variable, then later write results back into that variable.
            cmd_param_list.Add(new CmdRegObjParam("Path"));
            cmd_param_list.Add(new CmdRegObjParam("File"));
            // ExecuteCommand casts these on/off values to bool and assigns them to CheckFileExists
            // and Multiselect.
            cmd_param_list.Add(new CmdOnOffParam("Exists", true));
            cmd_param_list.Add(new CmdOnOffParam("Multiselect",false));
            cmd_list += new CmdNumFunction("OpenFileDlg", cmd_param_list, 0);

            cmd_param_list = new CmdParamList();
            cmd_param_list.Add(new CmdStringParam("Title"));
            cmd_param_list.Add(new CmdStringParam("Filter"));
            cmd_param_list.Add(new CmdRegObjParam("Path"));
            cmd_param_list.Add(new CmdRegObjParam("File"));
            // Converted with Convert.ToBoolean, so any nonzero value turns the overwrite prompt
            // on.
            cmd_param_list.Add(new CmdNumberParam("OverWritePrompt",0.0));
            cmd_list += new CmdNumFunction("SaveFileDlg", cmd_param_list, 0);

			cmd_param_list = new CmdParamList();
			cmd_param_list.Add(new CmdOnOffParam("Show", true));
			cmd_param_list.Add(new CmdStringParam("Text", string.Empty));
			cmd_param_list.Add(new CmdStringParam("Title", string.Empty));
			cmd_list += new CmdCommand("ShowProgressBar", cmd_param_list, 0);

			if (mHpCore != null)
			{
				mCmdHandler = mHpCore.NewCommandHandler(cmd_list);
				// The callback is assigned before Install so that the handler never receives a
				// command without a target.
				mCmdHandler.OnCommand = ExecuteCommand;
				mCmdHandler.Install();
			}
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public Object ExecuteCommand(CmdEventArgs evarg)
        {
            Object retvalue = null;

            switch (evarg.cmdName)
            {
                case "ShowProgressBar":
					StatusDlgController.Instance.Show((bool)evarg.cmdParamList[0].Value, (string)evarg.cmdParamList[1].Value, (string)evarg.cmdParamList[2].Value);
					break;
				case "DataCleanup":
					Cleanup((string)evarg.cmdParamList[0].Value, (string)evarg.cmdParamList[1].Value,
						(double)evarg.cmdParamList[2].Value);
					break;
                case "ECM_DlgUpdate":
                    Ecm_Update((string)evarg.cmdParamList[0].Value, (double)evarg.cmdParamList[1].Value,
                        (string)evarg.cmdParamList[2].Value);
                    break;
				case "TextViewer":
					OpenTextViewer((string)evarg.cmdParamList[0].Value, (string)evarg.cmdParamList[1].Value,
						(double)evarg.cmdParamList[2].Value);
					break;
				case "ShowReprocCopyDialog":
					retvalue = ShowReprocCopyDialog();
					break;
                case "AcqPartialSeqDlg$":
					// Reads parameter 0 and parameter 2; parameter 1 is not read in this branch.
					String sSrcDir = (string)evarg.cmdParamList[0].Value;
					String sDstDir = (string)evarg.cmdParamList[2].Value;
					try
					{
						DlgSequenceSelection sSeqDlg = new DlgSequenceSelection(sSrcDir, sDstDir);
						DialogResult result = sSeqDlg.ShowDialog();
						if (result == DialogResult.OK)
						{
							// The full path goes into the macro variable, while the command itself
							// returns only the part after the last folder separator.
							if (!string.IsNullOrEmpty(sSeqDlg.SelectedSequence))
							{
								// Writes the full selected path into a variable on the "CP2"
								// instance that is found from the main ChemStation window handle.
								CpProxy cpVariable = new CpProxy(CpProxy.GetCpHandle(mHpCore.hwndChemTop, "CP2"));
								cpVariable.SetVarString("_SeqX_PartSeqCompletePath$", sSeqDlg.SelectedSequence);
							}
							string sSelectedSeq = sSeqDlg.SelectedSequence;
							// If no separator exists, LastIndexOf returns -1 and the whole string
							// is kept; a null selection throws and is reported as a command error.
							sSelectedSeq = sSelectedSeq.Substring(sSelectedSeq.LastIndexOf(Path.DirectorySeparatorChar) + 1);

							retvalue = sSelectedSeq;
						}
						else
						{
							// On Cancel or any other non-OK result, the string "-1" is returned
							// rather than an empty name.
							retvalue = "-1";
						}
					} catch (Exception exc)
					{
						// Any exception in this branch is reported as an unclassified command
						// error, and retvalue stays null.
						CmdHandler.ThrowCmdError(evarg, (int)Constants.CpError.CP_ERR_UNCLASSIFIED, ("Error in AcqPartialSeqDlg$: " + exc.Message));
					}
					break;
				case "SeqOutputDialog":
					{
						DlgSeqOutput dlgSeqOut = new DlgSeqOutput();
						dlgSeqOut.ShowDialog();
						break;
					}
				case "ConfigEditor":
					{
						object[] paramArry = new object[1];
						// The instrument number is the only constructor argument passed to the
						// form loaded below.
						paramArry[0] = mHpCore.InstrumentNumber;

						// Loads the form type from InstConfigEditor.exe by reflection, matching
						// the type name without regard to case, and shows it as a modal dialog.
						Form sSamplePropertyDlg = (Form)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap("InstConfigEditor.exe", "Agilent.ChemStation.UI.InstConfigEd.ConfigEditorMainForm", true,
							System.Reflection.BindingFlags.CreateInstance, null, paramArry, null, null, null);
						sSamplePropertyDlg.ShowDialog();
						break;
					}
				case "RcTrayConfigDialog":
					{
						DlgRcTrayOffline dlgRcTrayOffline = new DlgRcTrayOffline();
						dlgRcTrayOffline.ShowDialog();
						break;
					}
				case "_LoadServiceHyperion":
					{
						FrmHyperion repairForm = new FrmHyperion();
						repairForm.ShowDialog();
						break;
					}
				case "SeqPartialDialog":
					retvalue = ShowPartialSequenceDialog((double)evarg.cmdParamList[0].Value);
					break;
                case "OpenFileDlg":
					retvalue = ShowOpenFileDlg(evarg);
                    break;
                case "SaveFileDlg":
                    retvalue = ShowSaveFileDlg(evarg);
                    break;
            }
            return retvalue;
        }

        /// <summary>
        /// Returns 1 when the dialog ends with OK and 0 otherwise. The checkbox value is written to
        /// HideReprocDlg in every case, including Cancel.
        /// </summary>
        private double ShowReprocCopyDialog()
        {
            double retValue;
            using (FrmReprocCopy repairForm = new FrmReprocCopy())
		    {
				DialogResult dialogResult = repairForm.ShowDialog();
				//store the state of the "show this dialog after acquisition" checkbox
				using (CpProxy cp1 = new CpProxy(CpProxy.GetCpHandle(mHpCore.hwndChemTop, "CP2")))
				{
					cp1.SetVarNumber("HideReprocDlg", Convert.ToDouble(repairForm.DontShowAgain));
				}

				//determine return value
				retValue = (dialogResult == System.Windows.Forms.DialogResult.OK ? 1 : 0);
			}

		    return retValue;
        }

        private static void OpenTextViewer(string sHeader, string sText, double helpid)
        {
            using (TextViewer dlg = new TextViewer(sHeader, sText, helpid))
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// A silentmode of exactly 0 shows the dialog; any other value, such as 1 or -1, runs
        /// DeleteFiles in silent mode without showing it.
        /// </summary>
        private static void Cleanup(string path, string keepThis, double silentmode)
        {
            using (DlgDataCleanup dlg = new DlgDataCleanup(path, keepThis))
            {
                if (silentmode == 0)
                    dlg.ShowDialog();
                else
                    dlg.DeleteFiles(CleanupMode.Silent);
            }
        }

        // ECM_DlgUpdate 
        private static void Ecm_Update(string path, double updatetype, string skipthis)
        {
            // The update type number is passed through unchanged to the dialog.
            using (DlgUpdate dlg = new DlgUpdate(path, updatetype, skipthis))
            {
                dlg.ShowDialog();
            }
        }

		/// <summary>
		/// Any nonzero argument enables method update. The result is 0 only for Cancel; every other
		/// dialog result, not just OK, gives 1.
		/// </summary>
		private static double ShowPartialSequenceDialog(double enablemethodupdate)
		{
			double rc;
			using (DlgPartialSequence dlgSeq = new DlgPartialSequence(Convert.ToBoolean(enablemethodupdate)))
			{
				DialogResult result = dlgSeq.ShowDialog();
				rc = (result == System.Windows.Forms.DialogResult.Cancel ? 0 : 1);
			}
			return rc;
		}

		/// <summary>
		/// Returns -1 after reporting a command error, 0 when the user cancels, and 1 otherwise.
		/// Parameters 2 and 3 name macro variables: their current values seed the dialog, and on OK
		/// they receive the chosen folder and file name.
		/// </summary>
		private static double ShowOpenFileDlg(CmdEventArgs evarg)
        {
            double retValue;
            String dlgFile = null;
            String dlgFolder = null;
            String regFolder;
            String regFile;

            CpProxy proxy = evarg.CallingCpProxy;

            // Reg holds the name of the variable passed as the argument, not its value.
            regFolder = evarg.cmdParamList[2].Reg;
            regFile = evarg.cmdParamList[3].Reg;

            // Both checks must pass: the variable must be string-typed in the proxy and its name
            // must end with "$". Otherwise an error is reported before any dialog is shown.
            if ((proxy.CpGetType(regFolder) == (uint)CmdVarTypeFlags.CMD_VAR_TYPE_STR) && (regFolder.EndsWith("$", StringComparison.OrdinalIgnoreCase)))
            {
                proxy.GetVarString(regFolder, ref dlgFolder);
            }
            else
            {
                CmdHandler.ThrowCmdError(evarg, (int)CmdError.CP_ERR_UNCLASSIFIED, "Parameter 3: variable does not exist or has wrong type");
                return -1;
            }

            if ((proxy.CpGetType(regFile) == (uint)CmdVarTypeFlags.CMD_VAR_TYPE_STR) && (regFile.EndsWith("$", StringComparison.OrdinalIgnoreCase)))
            {
                proxy.GetVarString(regFile, ref dlgFile);
            }
            else
            {
                CmdHandler.ThrowCmdError(evarg, (int)CmdError.CP_ERR_UNCLASSIFIED, "Parameter 4: variable does not exist or has wrong type");
                return -1;
            }

            OpenFileDialog dlg = new OpenFileDialog();
            try
            {
                dlg.AddExtension = true;
                dlg.AutoUpgradeEnabled = true;
                // Assigning a malformed filter string throws ArgumentException, which is reported
                // as an invalid-value error through the catch below.
                dlg.Filter = (string)evarg.cmdParamList[1].Value;
                dlg.FileName = dlgFile;
                dlg.InitialDirectory = dlgFolder;
                dlg.Multiselect = (bool)evarg.cmdParamList[5].Value;
                dlg.CheckFileExists = (bool)evarg.cmdParamList[4].Value;
                dlg.Title = (string)evarg.cmdParamList[0].Value;
                dlg.RestoreDirectory = true;
            }
            catch (ArgumentException argExc)
            {
                CmdHandler.ThrowCmdError(evarg, (int)CmdError.CP_ERR_INVALID_VALUE, argExc.Message);
                return -1;
            }

            DialogResult result = dlg.ShowDialog();

		    // Any result other than Cancel gives 1, but the variables are only written back on OK.
		    retValue = (result == System.Windows.Forms.DialogResult.Cancel ? 0 : 1);

			if (result == DialogResult.OK)
            {
				// Cleared so the multiselect loop below can tell the first name apart from the
				// following ones.
				dlgFile = string.Empty;

				if (dlg.Multiselect)
                {
					// Names without paths are joined with '|'; for example, selecting a.txt and
					// b.txt yields "a.txt|b.txt".
					foreach (string file in dlg.SafeFileNames)
                    {
						if (string.IsNullOrEmpty(dlgFile))
						{
							dlgFile += file;
						} else
						{
							dlgFile += '|' + file;
						}
					}
				}
                else
                {
					dlgFile = dlg.SafeFileName;
				}

                proxy.SetVarString(regFile, dlgFile);
                // The folder comes from FileName, which with multiselect is the first selected
                // file.
                dlgFolder = dlg.FileName;

                // Keeps everything up to and including the last folder separator, so C:\data\run1.d
                // becomes C:\data\.
                int lastSeparator = dlgFolder.LastIndexOf(Path.DirectorySeparatorChar);
                dlgFolder = dlgFolder.Substring(0, lastSeparator + 1);

                proxy.SetVarString(regFolder, dlgFolder);
            }

            return retValue;
        }

        /// <summary>
        /// Mirrors ShowOpenFileDlg, with the same -1, 0 and 1 results and the same variable checks.
        /// It also sets an overwrite prompt and attaches a FileOk check that rejects read-only
        /// targets.
        /// </summary>
        private static double ShowSaveFileDlg(CmdEventArgs evarg)
        {
            double retValue;
            String dlgFile = null;
            String dlgFolder = null;
            String regFolder;
            String regFile;
            bool overWritePrompt;

            CpProxy proxy = evarg.CallingCpProxy;

            regFolder = evarg.cmdParamList[2].Reg;
            regFile = evarg.cmdParamList[3].Reg;
            overWritePrompt = Convert.ToBoolean((double)evarg.cmdParamList[4].Value);

            if ((proxy.CpGetType(regFolder) == (uint)CmdVarTypeFlags.CMD_VAR_TYPE_STR) && (regFolder.EndsWith("$", StringComparison.OrdinalIgnoreCase)))
            {
                proxy.GetVarString(regFolder, ref dlgFolder);
            }
            else
            {
                CmdHandler.ThrowCmdError(evarg, (int)CmdError.CP_ERR_UNCLASSIFIED, "Parameter 3: variable does not exist or has wrong type");
                return -1;
            }

            if ((proxy.CpGetType(regFile) == (uint)CmdVarTypeFlags.CMD_VAR_TYPE_STR) && (regFile.EndsWith("$", StringComparison.OrdinalIgnoreCase)))
            {
                proxy.GetVarString(regFile, ref dlgFile);
            }
            else
            {
                CmdHandler.ThrowCmdError(evarg, (int)CmdError.CP_ERR_UNCLASSIFIED, "Parameter 4: variable does not exist or has wrong type");
                return -1;
            }

            // Stored in the static field before the FileOk handler is attached, so that sf_FileOk
            // inspects this same dialog.
            sf = new SaveFileDialog();
			try
            {
                sf.AutoUpgradeEnabled = true;
                sf.AddExtension = true;
                sf.Filter = (string)evarg.cmdParamList[1].Value;
                sf.FileName = dlgFile;
                sf.InitialDirectory = dlgFolder;
                sf.OverwritePrompt = overWritePrompt;
                sf.Title = (string)evarg.cmdParamList[0].Value;
                sf.RestoreDirectory = true;
                sf.FileOk += new System.ComponentModel.CancelEventHandler(sf_FileOk);
            }
            catch (ArgumentException argExc)
            {
                CmdHandler.ThrowCmdError(evarg, (int)CmdError.CP_ERR_INVALID_VALUE, argExc.Message);
                return -1;
            }

            DialogResult result = sf.ShowDialog();

		    retValue = (result == System.Windows.Forms.DialogResult.Cancel ? 0 : 1);

			if (result == DialogResult.OK)
            {
                // Only the name part goes into the file variable, and the directory part goes into
                // the folder variable.
                dlgFile = Path.GetFileName(sf.FileName);
                dlgFolder = sf.FileName;

                // For example, C:\out\report.txt splits into report.txt and C:\out\.
                int lastSeparator = dlgFolder.LastIndexOf(Path.DirectorySeparatorChar);
                dlgFolder = dlgFolder.Substring(0, lastSeparator + 1);

                proxy.SetVarString(regFile, dlgFile);
                proxy.SetVarString(regFolder, dlgFolder);
            }

            return retValue;
        }

        /// <summary>
        /// Runs when the user confirms the save dialog. If the chosen file already exists and is
        /// read-only, it shows a message and sets Cancel, which keeps the dialog open so another
        /// name can be picked.
        /// </summary>
        private static void sf_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((File.Exists(sf.FileName)) && ((File.GetAttributes(sf.FileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly))
            {
                MessageBox.Show(Properties.Resources.resSaveReadOnlyFile);
                e.Cancel = true;
            }
        }
	}
}
