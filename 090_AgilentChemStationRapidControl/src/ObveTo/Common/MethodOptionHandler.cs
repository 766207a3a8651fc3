/*
 * Decides how a method file is synchronised with the instrument: load the method to the
 * instrument, or load the instrument's settings into the current or a new method. A single shared
 * instance is made by CreateInstance, and its constructor immediately builds one
 * MethodDifferencesModuleInfo per module known to ModuleManager. HandleMethodOption takes the
 * action from the ChemStation INI when one is configured; otherwise it shows a task dialog whose
 * footer lists offline modules and refreshes on a timer. Callers then read SelectedOption or fetch
 * per-module XML with GetModuleInstrumentSettings, and ReleaseInstance calls Release on every
 * module info.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;
using Agilent.ChemStation.RapidControl.Common;

using Agilent.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    public class MethodOptionHandler
    {
        private readonly List<MethodDifferencesModuleInfo> methodDifferencesModuleInfoList = new List<MethodDifferencesModuleInfo>();
        private static MethodOptionHandler instance;

        #region "public inner types"

        /// <summary>
        /// The numeric values double as task dialog button IDs, so the value returned by the dialog
        /// casts straight back to this enum.
        /// </summary>
        public enum MethodLoadOptions { eLoadToInstrument, eLoadFromInstrumentIntoCurrentMethod, eLoadFromInstrumentIntoNewMethod }

        /// <summary>
        /// Mirrors MethodLoadOptions value for value so a configured action can be cast directly;
        /// eAskUser (-1) has no counterpart and means the dialog decides.
        /// </summary>
        public enum MethodLoadOptionsConfiguredAction
        {
            eAskUser = -1,
            eLoadToInstrument = MethodLoadOptions.eLoadToInstrument,
            eLoadFromInstrumentIntoCurrentMethod = MethodLoadOptions.eLoadFromInstrumentIntoCurrentMethod,
            eLoadFromInstrumentIntoNewMethod =MethodLoadOptions.eLoadFromInstrumentIntoNewMethod
        }

        #endregion

        #region "Static members and methods"

        /// <summary>
        /// Replaces the shared instance; the new one builds its module list during construction.
        /// </summary>
        public static void CreateInstance(string methodPath, string methodFile)
        {
            instance = new MethodOptionHandler(methodPath, methodFile);
        }

        /// <summary>
        /// Releases each module info before the reference is dropped; when there is no instance it
        /// only sets it to null.
        /// </summary>
        public static void ReleaseInstance()
        {
            if (instance != null)
            {
                foreach (MethodDifferencesModuleInfo info in instance.methodDifferencesModuleInfoList)
                {
                    info.Release();
                }
            }
            instance = null;
        }

        public static MethodOptionHandler ActiveInstance
        {
            get
            {
                return instance;
            }
        }

        #endregion

        /// <summary>
        /// SelectedOption defaults to eLoadToInstrument, and it stays that way if
        /// HandleMethodOption never changes it. MethodPath and MethodFile must be set before
        /// Initialize, which combines them.
        /// </summary>
        private MethodOptionHandler(string methodPath, string methodFile)
        {
            ShowDialogOnlyOnlyOnDifferences = false;
            MethodPath = methodPath;
            MethodFile = methodFile;
            SelectedOption = MethodLoadOptions.eLoadToInstrument;

            Initialize();
        }

        /// <summary>
        /// Re-reads the INI on every access, using the RCMethodLoadStartupOption entry of the
        /// current instrument number. The value is parsed as an integer and cast: -1 means ask, and
        /// 0 to 2 are the load actions. Any exception, such as a missing entry or non-numeric text,
        /// results in eAskUser.
        /// </summary>
        public static MethodLoadOptionsConfiguredAction ConfiguredAction
        {
            get
            {
                try
                {
                    ChemStationIni ini = new ChemStationIni();
                    return (MethodLoadOptionsConfiguredAction)Int32.Parse(ini.InstPCS[AppContext.getInstance().Instrument.InstrumentNumber].ReadValue("RCMethodLoadStartupOption"));
                }
                catch
                {
                    // ignore all errors
                }
                return MethodLoadOptionsConfiguredAction.eAskUser;
            }
        }

        public bool ShowDialogOnlyOnlyOnDifferences
        {
            get;
            set;
        }

        /// <summary>
        /// True as soon as any module info reports differences; false for an empty module list.
        /// </summary>
        public bool DifferenceExists
        {
            get
            {
                foreach (MethodDifferencesModuleInfo info in methodDifferencesModuleInfoList)
                {
                    if (info.HasDifferences)
                    {
                        return true;
                    }
                }
                return false;
            }            
        }

        public string MethodFile
        {
            get;
            private set;
        }

        public string MethodPath
        {
            get;
            private set;
        }

        public MethodLoadOptions  SelectedOption
        {
            get;
            private set;
        }

        /// <summary>
        /// Matches moduleToken case-insensitively against each module's instance ID and uses the
        /// first match. An output stays null when that module's instrument method lacks the
        /// corresponding XML. An empty token, or no matching module, throws ArgumentException.
        /// </summary>
        public void GetModuleInstrumentSettings(string moduleToken, out string xmlMethod, out string xmlPretreat)
        {
            if (string.IsNullOrEmpty(moduleToken))
            {
                throw new ArgumentException("Cannot find module. Argument 'moduleToken' mustn't be null or empty.");
            }

            xmlMethod = null;
            xmlPretreat = null;

            if (methodDifferencesModuleInfoList != null && methodDifferencesModuleInfoList.Count > 0)
            {
                foreach (MethodDifferencesModuleInfo moduleInfo in methodDifferencesModuleInfoList)
                {
                    if (string.Compare(moduleInfo.Module.ModuleInstanceID, moduleToken, true) == 0)
                    {
                        if (moduleInfo.InstrumentMethod.MethodXMLAvailable)
                        {
                            xmlMethod = moduleInfo.InstrumentMethod.MethodXML;
                        }
                        if (moduleInfo.InstrumentMethod.PretreatmentXMLAvailable)
                        {
                            xmlPretreat = moduleInfo.InstrumentMethod.PretreatmentXML;
                        }
                        return;
                    }
                }
            }

            throw new ArgumentException(string.Format("Module with token '{0}'not found.", moduleToken));
        }

        /// <summary>
        /// Collects the names of offline modules, joined with ", ". For example, if modules A and B
        /// are offline, the result is "A, B" in the multi-module format; one offline module uses
        /// the single format. Returns true only when at least one module is offline; otherwise
        /// warnings is string.Empty.
        /// </summary>
        public bool GetWarnings(out string warnings)
        {
            warnings = string.Empty;
            int countOfflineModules = 0;
            string moduleNames = string.Empty;

            foreach (MethodDifferencesModuleInfo moduleInfo in methodDifferencesModuleInfoList)
            {
                if (!moduleInfo.Module.IsOnline)
                {
                    countOfflineModules++;
                    if (string.IsNullOrEmpty(moduleNames))
                    {
                        moduleNames = moduleInfo.ModuleName;
                    }
                    else
                    {
                        moduleNames = moduleNames + ", " + moduleInfo.ModuleName;
                    }
                }
            }
            if (!string.IsNullOrEmpty(moduleNames))
            {
                if (countOfflineModules == 1)
                {
                    warnings = string.Format(Resources.STR_MTHDIFF_ModulesOfflineWarning_Single, moduleNames);
                }
                else
                {
                    warnings = string.Format(Resources.STR_MTHDIFF_ModulesOfflineWarning_Multi, moduleNames);
                }
            }
            return !string.IsNullOrEmpty(moduleNames);
        }

        /// <summary>
        /// On an offline instrument nothing is changed, so SelectedOption keeps its current value.
        /// Otherwise a configured action wins. With eAskUser, the dialog is shown always, or only
        /// when differences exist if ShowDialogOnlyOnlyOnDifferences is set. When that flag is set
        /// and there are no differences, the result is eLoadToInstrument without asking.
        /// </summary>
        public void HandleMethodOption()
        {
            if (!AppContext.getInstance().Instrument.IsOfflineInstrument)
            {
                if (ConfiguredAction == MethodLoadOptionsConfiguredAction.eAskUser)
                {
                    if (!ShowDialogOnlyOnlyOnDifferences)
                    {
                        SelectedOption = ShowMethodOptionDialog();
                    }
                    else if (DifferenceExists)
                    {
                            SelectedOption = ShowMethodOptionDialog();
                    }
                    else
                    {
                        SelectedOption = MethodLoadOptions.eLoadToInstrument;
                    }
                }
                else
                {
                    SelectedOption = (MethodLoadOptions)ConfiguredAction;
                }
            }
        }
#region private methods
        /// <summary>
        /// Locks the list while rebuilding it from ModuleManager. Each entry gets the full method
        /// path, e.g. MethodPath "C:\M" and MethodFile "X.M" give "C:\M\X.M", and the file name
        /// wrapped in single quotes for display.
        /// </summary>
        private void Initialize()
        {
            lock (methodDifferencesModuleInfoList)
            {
                methodDifferencesModuleInfoList.Clear();
                List<ModuleInfo> moduleInfos = ModuleManager.GetInstance().GetModuleList();
                foreach (ModuleInfo module in moduleInfos)
                {
                    MethodDifferencesModuleInfo methodDifferencesModuleInfo = new MethodDifferencesModuleInfo(module, System.IO.Path.Combine(MethodPath, MethodFile),
                        Resources.STR_MTHOPT_InstrumentMethod, string.Format("'{0}'", MethodFile));
                    methodDifferencesModuleInfoList.Add(methodDifferencesModuleInfo);
                }
            }
        }

        /// <summary>
        /// Builds a three-button command-link dialog with cancellation disabled, so the returned
        /// button ID is always one of the three MethodLoadOptions values. The '|' characters in the
        /// resource texts are turned into line breaks. The timer callback is enabled so the footer
        /// can follow module online state while the dialog is open.
        /// </summary>
        private MethodLoadOptions ShowMethodOptionDialog()
        {
            TaskDialog tdlg = new TaskDialog();

            tdlg.AllowDialogCancellation = false;
            tdlg.Buttons = new TaskDialogButton[3];
            tdlg.Buttons[0] = new TaskDialogButton((int)MethodLoadOptions.eLoadToInstrument,
                String.Format(Resources.STR_MTHOPT_LoadToInstrument).Replace('|', '\n'));
            tdlg.Buttons[1] = new TaskDialogButton((int)MethodLoadOptions.eLoadFromInstrumentIntoCurrentMethod,
                String.Format(Resources.STR_MTHOPT_LoadIntoCurrentMethod).Replace('|', '\n'));
            tdlg.Buttons[2] = new TaskDialogButton((int)MethodLoadOptions.eLoadFromInstrumentIntoNewMethod,
                String.Format(Resources.STR_MTHOPT_LoadIntoNewMethod).Replace('|', '\n'));
            tdlg.Callback = new TaskDialogCallback(this.TaskDialogCallback);
            tdlg.CallbackData = this;
            tdlg.CanBeMinimized = false;
            tdlg.CallbackTimer = true;
            tdlg.Content = String.Format(Resources.STR_MTHOPT_Description_FMT, MethodFile);
            tdlg.EnableHyperlinks = true;
            tdlg.ExpandedByDefault = false;

            string warnings;
            
            // The initial footer is set here; the timer branch of TaskDialogCallback later updates
            // it with the same logic.
            if (GetWarnings(out warnings))
            {
                tdlg.Footer = warnings;
                tdlg.FooterIcon = TaskDialogIcon.Warning;
            }
            else
            {
                tdlg.Footer = Resources.STR_MethodOptionHandler_ShowMethodOptionDialog_AllModulesAreOnline;
                tdlg.FooterIcon = TaskDialogIcon.Information;
            }

            tdlg.MainIcon = TaskDialogIcon.None;
            tdlg.MainInstruction = Resources.STR_MTHOPT_Title;
            tdlg.NoDefaultRadioButton = true;
            tdlg.RightToLeftLayout = false;
            tdlg.ShowMarqueeProgressBar = false;
            tdlg.ShowProgressBar = false;
            tdlg.UseCommandLinks = true;
            tdlg.UseCommandLinksNoIcon = false;
            tdlg.VerificationFlagChecked = false;
            tdlg.VerificationText = null;
            tdlg.WindowTitle = String.Format(Resources.STR_MTHOPT_DialogTitle, MethodFile);

            bool verificationFlagChecked;
            int selectedButtonId;
            int result = tdlg.Show(AppContext.GetTopWindow()
                ,out verificationFlagChecked
                , out selectedButtonId);
            tdlg = null;

            // Button IDs were set from MethodLoadOptions values, so the result casts back
            // directly.
            return (MethodLoadOptions) result ;
        }

        /// <summary>
        /// Links starting with "http:" (case-insensitive) open through the shell. Any other link
        /// opens the modal differences dialog over all module infos, which is disposed once closed.
        /// </summary>
        private bool TaskDialogCallback(ActiveTaskDialog taskDialog, TaskDialogNotificationArgs args, object callbackData)
        {
            switch (args.Notification)
            {
                case TaskDialogNotification.HyperlinkClicked:
                    if (args.Hyperlink.StartsWith("http:", StringComparison.InvariantCultureIgnoreCase))
                    {
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = args.Hyperlink, UseShellExecute = true });
                    }
                    else
                    {
                        MethodDifferencesDialog f = new MethodDifferencesDialog(MethodFile, Resources.STR_MTHOPT_InstrumentMethod, methodDifferencesModuleInfoList.ToArray());
                        f.ShowDialog();
                        f.Dispose();
                    }
                    break;
                case TaskDialogNotification.ButtonClicked:
                case TaskDialogNotification.RadioButtonClicked:
                case TaskDialogNotification.DialogConstructed:
                    break;
                case TaskDialogNotification.Timer:
                    {
                        // Once the tick count reaches 5000, the footer text and icon are
                        // recomputed from GetWarnings, reflecting modules that came online or went
                        // offline, and the callback returns true; earlier ticks return false.
                        if (args.TimerTickCount >= 5000)
                        {
                            string footerText;
                            if (GetWarnings(out footerText))
                            {
                                taskDialog.UpdateFooter(footerText);
                                taskDialog.UpdateFooterIcon(TaskDialogIcon.Warning);
                            }
                            else
                            {
                                taskDialog.UpdateFooter(Resources.STR_MethodOptionHandler_ShowMethodOptionDialog_AllModulesAreOnline);
                                taskDialog.UpdateFooterIcon(TaskDialogIcon.Information);
                            }
                            return true;
                        }
                    }
                    break;
                default:
                    break;
            }
            return false;
        }
#endregion
    }
}
