/*
 * Adds an instrument menu entry that opens the offline method editor dialog, and implements
 * IOfflineMethodAccess by handing out method files for a configuration source. Install creates the
 * menu item and a handler that is registered for the same command name, which is how the menu
 * click reaches OnCommand. The command opens a modal dialog loaded with the instrument
 * configuration read from the current instrument's configuration XML.
 */
using System;
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    public class OfflineMethodEditing : IOfflineMethodAccess
    {
        #region Matter

        /// <summary>
        /// Kept in a static field so the handler and its command registration stay referenced after
        /// Install returns; calling Install again adds another menu entry and replaces the handler.
        /// </summary>
        private static OfflineMethodEditingCommandHandler staticCommandHandler;

        #endregion

        #region Installation of offline method editor

        /// <summary>
        /// The menu entry and the handler use the same command constant, so the handler created
        /// here receives the menu's command.
        /// </summary>
        public static void Install()
        {
            PluginServices pluginServices = PluginServices.getInstance();
            CoreMenu cMainMenu = new CoreMenu(AppContext.LocalizedMenuNames.Instrument, Resources.STR_OfflnMthEditAcquisition_Method_Viewer_Menu, RCNetConstants.RCLegacyGuiCommands.RCShowOfflineEditor);
            pluginServices.AddMenu(cMainMenu, "TOP", CoreMenu.MENUTYPE.SWING_MENU_MAIN);
            staticCommandHandler = new OfflineMethodEditingCommandHandler();
        }
        #endregion

        #region Show offline method editor

        /// <summary>
        /// The configuration file is chosen by the current instrument number. The dialog is shown
        /// modally over the top window and disposed after it closes. Exceptions propagate to
        /// OnCommand, which logs them and reports a command error.
        /// </summary>
        public static void ShowOfflineMethodEditor()
        {
            OfflineMethodEditorDialog offlineMethodEditorDialog = new OfflineMethodEditorDialog(Resources.STR_OfflMthEdit_Acquisition_Method_Viewer_Title);

            Agilent.ChemStation.RapidControl.Configuration.InstrumentConfig instrumentConfig = Agilent.ChemStation.RapidControl.Configuration.InstrumentConfig.LoadFromXML(RCNetEnvironment.GetRCNetInstrumentConfigFilePath(AppContext.getInstance().Instrument.InstrumentNumber));
            offlineMethodEditorDialog.SetExternalInstrumentConfig(instrumentConfig, Resources.STR_OfflMthEdit_Instrument_Configuration);

            offlineMethodEditorDialog.StartPosition = FormStartPosition.CenterParent;

            offlineMethodEditorDialog.ShowDialog(AppContext.GetTopWindow());
            offlineMethodEditorDialog.Dispose();
            offlineMethodEditorDialog = null;
        }
        #endregion

        #region IOfflineMethodAccess Members
        /// <summary>
        /// Each call returns a new OfflineMethodFile over the given configuration source.
        /// </summary>
        public IMethodFile GetMethodFile(IInstrumentConfigurationSource instrumentConfigurationSource)
        {
            return new OfflineMethodFile(instrumentConfigurationSource);
        }
        #endregion

        #region Interal Classes
        internal class OfflineMethodEditingCommandHandler
        {
            #region Implementation

            private readonly CmdHandler cmdHandler;

            /// <summary>
            /// Registers only the show-editor command, with an empty parameter list, against the
            /// core's main handle, then attaches OnCommand before calling Install.
            /// </summary>
            public OfflineMethodEditingCommandHandler()
            {
                CmdList commandList = new CmdList();
                CmdParamList cmdParamList = new CmdParamList();
                commandList += new CmdCommand(RCNetConstants.RCLegacyGuiCommands.RCShowOfflineEditor, cmdParamList);
                cmdHandler = new CmdHandler(HpCore.getInstance().hCpMain, commandList);
                cmdHandler.OnCommand += OnCommand;
                cmdHandler.Install();
            }

            /// <summary>
            /// Unknown commands are ignored, and the return value is always null. Any exception is
            /// logged and then reported back as a command error with code -1 and the exception
            /// message.
            /// </summary>
            private object OnCommand(CmdEventArgs evarg)
            {
                object retObj = null;

                try
                {
                    string cmdName = evarg.cmdName;
                    switch (cmdName)
                    {
                        case RCNetConstants.RCLegacyGuiCommands.RCShowOfflineEditor:
                            ShowOfflineMethodEditor();
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                    CmdHandler.ThrowCmdError(evarg, -1, ex.Message);
                }

                return retObj;
            }
            #endregion
        }

        #endregion

}

}
