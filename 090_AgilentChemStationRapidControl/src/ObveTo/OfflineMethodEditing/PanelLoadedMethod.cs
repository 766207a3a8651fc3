/*
 * Displays a method loaded for offline editing: Initialize must be called after construction with
 * the loaded file and fills the toolbar and the hosted area. It builds a combined control with a
 * tab for each module method, plus a pretreatment tab where allowed, or shows an information panel
 * when the file has no matching module settings. The toolbar shows the method file name, a
 * notifications button when there are notifications, and the method's injection source. Size
 * changes are posted back to the message queue and handled under suspended layout, and the help
 * button forwards to the hosted control.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.OfflineMethodAccess;
using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    internal partial class PanelLoadedMethod : UserControl
    {
        OfflineMethodFile loadedMethod;

        public PanelLoadedMethod()
        {
            InitializeComponent();
        }


        public void Initialize(OfflineMethodFile loadedMethod)
        {
            this.loadedMethod = loadedMethod;
            this.toolStripLabelMethod.Text = Properties.Resources.STR_OffMthEdit_PanelLoadedMethod_Method_Prefix + Path.GetFileName(loadedMethod.MethodLocation);
            // The notifications button is shown only when the loaded file carries at least one
            // notification.
            this.toolStripButtonNotifications.Visible = loadedMethod.Notifications.Count() > 0;


            // A null or empty module list falls through to the information panel instead of an
            // empty combined control.
            if (loadedMethod.LoadedMethodList != null
                && loadedMethod.LoadedMethodList.Count() > 0)
            {
                CombinedMethodUserControl ctrlCombined = new CombinedMethodUserControl();
                ctrlCombined.Dock = DockStyle.Fill;
                foreach (OfflineModuleMethod methModule in loadedMethod.LoadedMethodList)
                {
                    PanelModuleMethod panelMethodModule = new PanelModuleMethod(SettingsType.Method, methModule);
                    panelMethodModule.Dock = DockStyle.Fill;
                    ctrlCombined.Add(panelMethodModule, new ExpectedTrace[0], methModule.ModuleConfig.DeviceConfig.ModuleDisplayName, IconHelper.LoadIcon(methModule.ModuleConfig.ModuleRegistration.ModuleIconSmall), false);

                    // The pretreatment tab is added unless the module's option is explicitly
                    // False, and only when the module method actually contains pretreatment
                    // settings.
                    if (methModule.ModuleConfig.DeviceConfig.EnablePretreatment !=
                            ConfigModuleInfo.DeviceOption.False && methModule.HasPretreatment)
                    {
                        PanelModuleMethod panelPretreatment = new PanelModuleMethod(SettingsType.Pretreatment, methModule);
                        panelPretreatment.Dock = DockStyle.Fill;
                        
                        String strPretreatmentTitle;
                        // The tab title wording depends on whether the current instrument is a GC
                        // instrument or an LC instrument.
                        if (AppContext.getInstance().Instrument.IsGCInstrument())
                            strPretreatmentTitle = Properties.Resources.STR_PRETREAT_TITLE_GC;
                        else
                            strPretreatmentTitle = Properties.Resources.STR_PRETREAT_TITLE_LC;

                        ctrlCombined.Add(panelPretreatment, new ExpectedTrace[0], String.Format(Properties.Resources.STR_PRETREAT_TAB_TITLE_FORMAT, methModule.ModuleConfig.DeviceConfig.ModuleDisplayName, strPretreatmentTitle), IconHelper.LoadIcon(methModule.ModuleConfig.ModuleRegistration.ModuleIconSmall), false);
                    }
                }

                // LoadHostedControl runs after all tabs have been added and before the control is
                // placed in the panel.
                ctrlCombined.LoadHostedControl();
                panelHostedControl.Controls.Add(ctrlCombined);
                ctrlCombined.Show();
            }
            else
            {
                PanelInformation info = new PanelInformation();
                info.Text = Properties.Resources.STR_OffMthEdit_No_matching_method_settings_found_in_the_loaded_method_for_the_selected_instrument_configuration;
                panelHostedControl.Controls.Add(info);
            }


            {
                string strInjectorDesc = null;
                string strTooltip = Properties.Resources.STR_OffMthEdit__Shows_the_selected_injection_source_of_the_loaded_method;
                if (loadedMethod.InjectorMethod != null && loadedMethod.InjectorMethod.Exists)
                {
                    // When the source and injector names differ, both are shown, e.g. source
                    // "Vial" with injector "Sampler" gives "Vial (Sampler)".
                    if (loadedMethod.InjectorMethod.ActiveInjectionSourceName != loadedMethod.InjectorMethod.ActiveInjectorName)
                    {
                        strInjectorDesc = string.Format("{0} ({1})", loadedMethod.InjectorMethod.ActiveInjectionSourceName, loadedMethod.InjectorMethod.ActiveInjectorName);
                    }
                    else
                    {
                        strInjectorDesc = loadedMethod.InjectorMethod.ActiveInjectionSourceName;
                    }
                }

                // Covers a missing or non-existent injector method and an empty source name; both
                // the label text and the tooltip switch to the "unknown" wording.
                if (string.IsNullOrEmpty(strInjectorDesc))
                {
                    strInjectorDesc = Properties.Resources.STR_OffMthEdit_unknown_injsource;
                    strTooltip = Properties.Resources.STR_OffMthEdit_No_information_about_selected_injection_source_available_in_loaded_method;
                }
                this.toolStripLabelInjector.ToolTipText = strTooltip;
                toolStripLabelInjector.Text = string.Format(Properties.Resources.STR_OffMthEdit_Injection_Source_Prefix, strInjectorDesc);

            }                
        }

        /// <summary>
        /// base.OnSizeChanged is not called here but posted through BeginInvoke, so it runs later
        /// on the UI thread; when the handle does not exist yet or the control is disposed, the
        /// base handling is skipped altogether.
        /// </summary>
        protected override void OnSizeChanged(EventArgs ea)
        {
            MethodInvoker sizeChanged = null;
            if (this.IsHandleCreated && !this.IsDisposed)
            {
                if (sizeChanged == null)
                    sizeChanged = delegate
                    {
                        ChangeSize(ea);
                    };

                this.BeginInvoke(sizeChanged);
            }
        }

        private void ChangeSize(EventArgs ea)
        {
            try
            {
                this.SuspendLayout();
                // Exceptions from the base size handling are discarded, and the finally block
                // still resumes layout.
                base.OnSizeChanged(ea);
            }
            catch (Exception)
            {
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            // Help is delegated to the first direct child of the hosted panel that is an
            // RCUserControlBase; if none exists, as with the information panel, a message box is
            // shown instead.
            foreach (object ctrl in this.panelHostedControl.Controls)
            {
                if (ctrl is RCUserControlBase)
                {
                    ((RCUserControlBase)ctrl).ShowHelp();
                    return;
                }
            }
            MessageBox.Show(Properties.Resources.STR_OffMthEdit_Help_is_not_available__Please_load_a_method);
        }

        private void toolStripButtonNotifications_Click(object sender, EventArgs e)
        {
            NotificationViewer dlg = new NotificationViewer();
            // The notifications are copied into an array for the viewer, and the dialog is
            // disposed once its modal display returns.
            dlg.Initialize(new List<INotification>(loadedMethod.Notifications).ToArray());
            dlg.ShowDialog(this);
            dlg.Dispose();
        }

    }
}
