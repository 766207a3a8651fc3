/*
 * Exposes a set of macro commands and functions to the host command processor and answers each one
 * by opening a dialog or running a helper. Install calls Initialize, which describes every command
 * with its typed parameters. Initialize then hands that list to a CmdHandler whose OnCommand
 * callback points back at this class. OnCommand switches on the command name, reads the parameters
 * by the positions they were declared in, and turns dialog results into numbers such as 1.0 for OK
 * and 0.0 otherwise. Any exception is shown in a message box and then reported to the host as
 * command error 999.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Common;
using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Util.Containermigration
{
    [Plugin("Containermigration", "Result set related dialogs and sample info dialog", 1, 0)]
    public class Containerizer : ICommandPlugin
    {
        /// <summary>
        /// Host core singleton; its main command-processor handle is the one the command handler is
        /// attached to.
        /// </summary>
        private HpCore mHpcore;
        /// <summary>
        /// Holds the handler installed by Initialize; Remove is empty, so nothing here uninstalls
        /// it.
        /// </summary>
        private CmdHandler mCmdHandler;

        public Containerizer()
        {
        }

        public void Remove()
        {
        }

        public void Install()
        {
            Initialize();
        }

        /// <summary>
        /// Must run before the host can dispatch any of these names; calling it again builds and
        /// installs a second handler.
        /// </summary>
        public void Initialize()
        {
            mHpcore = HpCore.getInstance();

            // The only name ending in $ is registered as a string function, and OnCommand returns
            // a string for it. The others are number functions, which get a double, or plain
            // commands, which get the empty string.
            CmdList cmds = new CmdList();

            // Each entry gets a fresh parameter list, and the order of the += calls fixes the
            // indices OnCommand reads; for example, currentMethodPool is index 0 and resultPath is
            // index 1 of Container_UpdateMethods.
            CmdParamList paramList = new CmdParamList();
            cmds += new CmdCommand("ContainerizeDataDlg", paramList, 0);

            paramList = new CmdParamList();
            paramList += new CmdStringParam("datapaths", "");
            cmds += new CmdStrFunction("Container_GetPathSuperSet$", paramList, 0);

            paramList = new CmdParamList();
            paramList += new CmdStringParam("datapaths", "");
            paramList += new CmdStringParam("methodPathAndFile", "");
            cmds += new CmdNumFunction("Container_DlgSelfAssembledContainer", paramList, 0);

            paramList = new CmdParamList();
            cmds += new CmdNumFunction("Container_DlgRecalculateWithSingleMethod", paramList, 0);

            paramList = new CmdParamList();
            paramList += new CmdStringParam("currentMethodPool", "");
            paramList += new CmdStringParam("resultPath", "");
            cmds += new CmdCommand("Container_UpdateMethods", paramList, 0);

            // Six parameters: source register and table, destination register and table, mode, and
            // title appendix. OnCommand reads both the register name and the object number of each
            // register parameter.
            paramList = new CmdParamList();
            paramList += new CmdRegObjParam("Sample Info Source Register", "_Config");
            paramList += new CmdStringParam("Source Table Name", "SampleInfo");
            paramList += new CmdRegObjParam("Sample Info Dest Register", "_Config");
            paramList += new CmdStringParam("Dest Table Name", "SampleInfo");
            paramList += new CmdNumberParam("Mode", 0);
            paramList += new CmdStringParam("Title Appendix", "");
            cmds += new CmdNumFunction("EdSampleInfoEx", paramList, 0);

            paramList = new CmdParamList();
            paramList += new CmdStringParam("section", "");
            cmds += new CmdNumFunction("EdEntireMethod", paramList, 0);

            // Binds the command list to the host's main command-processor handle and routes every
            // call to OnCommand.
            mCmdHandler = new CmdHandler(mHpcore.hCpMain, cmds);
            mCmdHandler.OnCommand = OnCommand;
            mCmdHandler.Install();
        }

        public object OnCommand(CmdEventArgs eventArg)
        {
            // Checked before the try block, so a null argument escapes as ArgumentNullException
            // instead of being shown and turned into command error 999.
            if (eventArg == null)
            {
                throw new ArgumentNullException("eventArg");
            }

            // Plain commands and unrecognised names return this empty string.
            object result = "";
            string pathSuperset = string.Empty;
            string dataPaths = string.Empty;
            DialogResult dr = DialogResult.Cancel;
            try
            {
                switch (eventArg.cmdName)
                {
                    case "ContainerizeDataDlg":
                        // The result stays the empty string whatever this dialog returns.
                        using (ParameterDialog folderPath = new ParameterDialog())
                        {
                            folderPath.ShowDialog();
                        }
                        break;

                    case "Container_UpdateMethods":
                        string currentMethodPool = (string)eventArg.cmdParamList[0].Value;
                        string resultPath = (string)eventArg.cmdParamList[1].Value;

                        // Copies sequence methods into resultPath and repoints the sequence rows
                        // at the copies.
                        UpdateMethods.Container_UpdateMethods(currentMethodPool, resultPath);

                        break;

                    case "Container_GetPathSuperSet$":
                        dataPaths = (string)eventArg.cmdParamList[0].Value;

                        // Handed back to the caller as the string result of the $ function.
                        pathSuperset = path.GetPathSuperSet(dataPaths);
                        result = pathSuperset;
                        break;

                    case "Container_DlgSelfAssembledContainer":
                        dataPaths = (string)eventArg.cmdParamList[0].Value;
                        string methodNameAndPath = (string)eventArg.cmdParamList[1].Value;

                        // The dialog receives the raw data path string and the method path; OK
                        // maps to 1.0, and any other way of closing maps to 0.0.
                        using (SelfAssembledContainer selfass = new SelfAssembledContainer(dataPaths, methodNameAndPath))
                        {
                            dr = selfass.ShowDialog();
                        }
                        result = dr == DialogResult.OK ? 1.0 : 0.0;
                        break;

                    case "Container_DlgRecalculateWithSingleMethod":
                        using (RecalculateSingleMethod recalculateDlg = new RecalculateSingleMethod())
                        {
                            dr = recalculateDlg.ShowDialog();
                        }
                        result = dr == DialogResult.OK ? 1.0 : 0.0;
                        break;
                    case "EdEntireMethod":
                        string section = (string)eventArg.cmdParamList[0].Value;

                        // Constructing the dialog loads the stored section flags; the dialog is
                        // shown only when no section is given.
                        using (EditEntireMethod eemDlg = new EditEntireMethod())
                        {
                            // An empty section opens the dialog. Otherwise the stored flag for
                            // that section name, such as INFO or ACQ, is returned without showing
                            // anything: 1.0, 0.0, or 0.0 if it was never saved.
                            if (string.IsNullOrEmpty(section))
                            {
                                //** Edit Entire Method **
                                dr = eemDlg.ShowDialog();
                                result = dr == DialogResult.OK ? 1.0 : 0.0;
                            }
                            else
                            {
                                //** Check for section **
                                result = eemDlg.IsSectionChecked(section);
                            }
                        }
                        break;

                    case "EdSampleInfoEx":
                        // Index 0 is a register-object parameter: Reg gives the register name and
                        // Value gives its object number, clamped up to 1 so that 0 or -3 both
                        // become 1.
                        string pathname = eventArg.cmdParamList[0].Reg;
                        int num = Convert.ToInt32(eventArg.cmdParamList[0].Value, CultureInfo.InvariantCulture);
                        if (num <= 0)
                        {
                            num = 1;
                        }
                        string tableName = (string)eventArg.cmdParamList[1].Value;
                        // Indices 2 and 3 supply the second register, its object number (clamped
                        // the same way) and its table name, which go into the title_ arguments of
                        // Init.
                        string title_pathname = eventArg.cmdParamList[2].Reg;
                        int title_num = Convert.ToInt32(eventArg.cmdParamList[2].Value, CultureInfo.InvariantCulture);
                        if (title_num <= 0)
                        {
                            title_num = 1;
                        }
                        string title = (string)eventArg.cmdParamList[3].Value;
                        int mode = Convert.ToInt32(eventArg.cmdParamList[4].Value);
                        // Index 5, declared as Title Appendix, becomes the last Init argument.
                        string dllStart = (string)eventArg.cmdParamList[5].Value;

                        using (SampleInfo exDlg = new SampleInfo())
                        {
                            SampleInfo.Mode infoMode;
                            // Mode 0, 1 and 2 select Standard, Wizard and EditQueue; any other
                            // number, such as 5 or -1, falls back to Standard.
                            switch (mode)
                            {
                                case 0:
                                    infoMode = SampleInfo.Mode.Standard;
                                    break;

                                case 1:
                                    infoMode = SampleInfo.Mode.Wizard;
                                    break;

                                case 2:
                                    infoMode = SampleInfo.Mode.EditQueue;
                                    break;

                                default:
                                    infoMode = SampleInfo.Mode.Standard;
                                    break;
                            }
                            exDlg.Init(pathname, num, tableName,
                                       title_pathname, title_num, title,
                                        infoMode, dllStart);
                            dr = exDlg.ShowDialog();
                        }
                        // Retry is reported as 2.0 so callers can tell it apart from OK (1.0) and
                        // from cancel or any other close (0.0).
                        switch (dr)
                        {
                            case DialogResult.OK:
                                result = 1.0;
                                break;
                            case DialogResult.Retry:
                                result = 2.0;
                                break;
                            default:
                                result = 0.0;
                                break;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The user sees the message, inner exception and stack trace first; the host then
                // receives error 999 carrying the command name and the message.
                staticmethods.HandleException(ex);
                CmdHandler.ThrowCmdError(eventArg, 999, "Error in " + eventArg.cmdName + ": " + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Opens the sample info dialog with register _Config object 1 and table SampleInfo for
        /// both pairs, Standard mode and an empty last argument, the same as EdSampleInfoEx's
        /// defaults. The dialog result is ignored.
        /// </summary>
        public static void EdSampleInfo()
        {
            using (SampleInfo EdDialog = new SampleInfo())
            {
                EdDialog.Init("_Config", 1, "SampleInfo",
                              "_Config", 1, "SampleInfo",
                              SampleInfo.Mode.Standard, string.Empty);
                EdDialog.ShowDialog();
            }
        }
    }
}
