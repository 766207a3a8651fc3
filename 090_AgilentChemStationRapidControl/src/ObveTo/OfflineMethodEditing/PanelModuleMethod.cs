/*
 * Shows one module's method or pretreatment settings from an offline method, chosen by the
 * SettingsType given at construction. LoadHostedControl runs the matching initializer, which
 * checks consistency and runs automatic resolution on inconsistent settings. When usable settings
 * result, the initializer builds the module's own UI control from its registration and hosts it in
 * panelContent. Each initializer ends in UpdateResolvePanel, which turns the resolver's
 * ResolutionState into an info banner. The banner button either opens a details dialog or stores
 * the edited XML as a manual resolution and rebuilds through UnloadHostedControl and
 * LoadHostedControl, all sharing the hostedControl field.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    using Agilent.ChemStation.OfflineMethodAccess.Interface;
    using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
    using Agilent.ChemStation.RapidControl.ObveTo.Common;
    using Agilent.ChemStation.RapidControl.Common;
    using InterfaceWrapper;
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    ///     UI-representation of an offline module method.
    /// </summary>
    internal class PanelModuleMethod : RCUserControlBase
    {
        /// <summary>
        ///     The known types of tabpages.
        /// </summary>
        private readonly SettingsType settingsType;

        /// <summary>
        ///     The offline method.
        /// </summary>
        private readonly OfflineModuleMethod moduleMethod;

        /// <summary>
        ///     The actually hosted control.
        /// </summary>
        private RCUserControlBase hostedControl;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Receives the hosted settings control, docked to fill.
        /// </summary>
        private Panel panelContent;

        /// <summary>
        /// Info banner whose visibility, text and button are set by UpdateResolvePanel.
        /// </summary>
        private Panel panelResolveInfo;

        private TableLayoutPanel tableLayoutPanel1;

        private PictureBox pictureBox1;

        private Label labelResolveInfo;

        /// <summary>
        /// Its text and visibility depend on the resolution state, and its click handler branches
        /// on the same state.
        /// </summary>
        private Button buttonAction;

        /// <summary>
        ///     Initializes a new instance of the <see cref="PanelModuleMethod" /> class.
        /// </summary>
        /// <param name="type">Method type.</param>
        /// <param name="method">Offline method.</param>
        public PanelModuleMethod(SettingsType type, OfflineModuleMethod method)
        {
            // Only the settings type and method are stored here; no settings UI is built until
            // LoadHostedControl runs.
            this.settingsType = type;
            this.moduleMethod = method;
            this.InitializeComponent();
        }

        /// <summary>
        ///     Initializes the method user interface.
        /// </summary>
        private void InitializeMethodUi()
        {
            IMethodSettings methodSettings = this.moduleMethod.MethodSettingsAccess;
            // The settings object is cast to the resolver interface, so an object not implementing
            // IInternalResolvableSettings throws InvalidCastException here.
            IInternalResolvableSettings autoResolver = (IInternalResolvableSettings)methodSettings;
            IEnumerable<string> inconsistencyList;

            // Also fills inconsistencyList, whose first entry may be shown in the editable branch
            // below.
            EConsistencyState state = methodSettings.CheckConsistency(out inconsistencyList);

            // Both inconsistent states trigger automatic resolution; any other state leaves the
            // resolver untouched before the checks below.
            if ((state == EConsistencyState.InconsistentAutoResolvable) || (state == EConsistencyState.InconsistentSettings))
            {
                autoResolver.DoAutoResolution(null);
            }

            // A control is built when the resolver has consistent settings or the check reported
            // ConsistentAndValid; otherwise panelContent stays empty and only the banner explains
            // why.
            if (autoResolver.ConsistentSettingsAvailable || (state == EConsistencyState.ConsistentAndValid))
            {
                // The module's method UI is created from the assembly and class names in its
                // registration, so each module supplies its own editor.
                RCMethodUI methodUI = new RCMethodUI(this.moduleMethod.ModuleConfig.ModuleRegistration.Interfaces.MethodUI.Assembly, 
                                                     this.moduleMethod.ModuleConfig.ModuleRegistration.Interfaces.MethodUI.Class, 
                                                     true, 
                                                     null);
                RCMethodUserControl mtdUC;

                // Editable branch, taken only when the check reported ConsistentAndValid but the
                // resolver offers no consistent settings; it shows the original XML so the user
                // can adapt it and then use the banner button.
                if (!autoResolver.ConsistentSettingsAvailable && (state == EConsistencyState.ConsistentAndValid))
                {
                    // inconsistent settings, should be editable to resolve
                    mtdUC = new RCMethodUserControl(methodUI, true);

                    // set inconsistency value based on device configuration
                    if (this.moduleMethod.ModuleConfig.DeviceConfig.WantInconsistencyReport != ConfigModuleInfo.DeviceOption.False)
                    {
                        // Only the first inconsistency text is shown, or null when the list is
                        // empty; the report is skipped when the device configuration sets
                        // WantInconsistencyReport to False.
                        mtdUC.Inconsistencies = Enumerable.FirstOrDefault(inconsistencyList);
                    }

                    mtdUC.ConfigXML = this.moduleMethod.ModuleConfig.ConfigXml;
                    mtdUC.MethodXML = autoResolver.OriginalSettingsXml;
                    mtdUC.ReadOnly = false;
                }
                else
                {
                    // consistent settings, just show the XML
                    mtdUC = new RCMethodUserControl(methodUI, false);
                    mtdUC.ConfigXML = this.moduleMethod.ModuleConfig.ConfigXml;
                    // The read-only branch shows the resolver's consistent XML.
                    mtdUC.MethodXML = autoResolver.ConsistentSettingsXml;
                    mtdUC.ReadOnly = true;
                }

                mtdUC.Dock = DockStyle.Fill;
                this.panelContent.Controls.Add(mtdUC);
                // Kept so LoadHostedControl, UnloadHostedControl, ShowHelp and the banner button
                // can reach the control.
                this.hostedControl = mtdUC;
            }

            // Runs whether or not a control was built, so an empty panel still gets an
            // explanation.
            this.UpdateResolvePanel(autoResolver);
        }

        /// <summary>
        ///     Initializes the pretreatment user interface.
        /// </summary>
        private void InitializePretreatmentUi()
        {
            // Same sequence as the method path, but against the pretreatment settings.
            IPretreatmentSettings pretreatSettings = this.moduleMethod.PretreatmentSettingsAccess;
            IInternalResolvableSettings autoResolver = (IInternalResolvableSettings)pretreatSettings;
            IEnumerable<string> inconsistencyList;

            EConsistencyState state = pretreatSettings.CheckConsistency(out inconsistencyList);

            if ((state == EConsistencyState.InconsistentAutoResolvable) || (state == EConsistencyState.InconsistentSettings))
            {
                autoResolver.DoAutoResolution(null);
            }

            // Unlike the method path, a ConsistentAndValid check alone is not enough here: the
            // control is built only when the resolver reports consistent settings.
            if (autoResolver.ConsistentSettingsAvailable)
            {
                RCPretreatUI pretreatUI = new RCPretreatUI(this.moduleMethod.ModuleConfig.ModuleRegistration.Interfaces.PretreatmentUI.Assembly,
                                                           this.moduleMethod.ModuleConfig.ModuleRegistration.Interfaces.PretreatmentUI.Class,
                                                           true, 
                                                           null);
                RCPretreatUserControl pretreatUC;

                if (!autoResolver.ConsistentSettingsAvailable && (state == EConsistencyState.ConsistentAndValid))
                {
                    // inconsistent settings, should be editable to resolve
                    pretreatUC = new RCPretreatUserControl(pretreatUI, true);

                    // set inconsistency value based on device configuration
                    if (this.moduleMethod.ModuleConfig.DeviceConfig.WantInconsistencyReport != ConfigModuleInfo.DeviceOption.False)
                    {
                        pretreatUC.Inconsistencies = Enumerable.FirstOrDefault(inconsistencyList);
                    }

                    pretreatUC.PretreatXML = autoResolver.OriginalSettingsXml;
                    pretreatUC.ReadOnly = false;
                    pretreatUC.ConfigXML = this.moduleMethod.ModuleConfig.ConfigXml;
                    pretreatUC.PretreatmentActive = this.moduleMethod.PretreatOptionEnabled;
                }
                else
                {
                    // consistent settings, just show the XML
                    pretreatUC = new RCPretreatUserControl(pretreatUI, false);
                    // Shows the resolver's consistent pretreatment XML read-only, together with
                    // the method's current pretreatment switch.
                    pretreatUC.PretreatXML = autoResolver.ConsistentSettingsXml;
                    pretreatUC.ReadOnly = true;
                    pretreatUC.ConfigXML = this.moduleMethod.ModuleConfig.ConfigXml;
                    pretreatUC.PretreatmentActive = this.moduleMethod.PretreatOptionEnabled;
                }

                pretreatUC.Dock = DockStyle.Fill;
                // The label text depends on whether the running instrument is GC; any other
                // instrument gets the LC title.
                string pretreatText = AppContext.getInstance().Instrument.IsGCInstrument() ?
                                            Resources.STR_PRETREAT_TITLE_GC : Resources.STR_PRETREAT_TITLE_LC;
                pretreatUC.PretreatmentLabel = pretreatText;

                // Avoidance is offered only when the registration has a Customization with a
                // PretreatUI that allows it; the checks short-circuit, so a missing section just
                // disables the option.
                if ((this.moduleMethod.ModuleConfig.ModuleRegistration.Customization != null) &&
                    (this.moduleMethod.ModuleConfig.ModuleRegistration.Customization.PretreatUI != null) &&
                    (this.moduleMethod.ModuleConfig.ModuleRegistration.Customization.PretreatUI.AllowPretreatAvoidance))
                {
                    pretreatUC.PretreatementAvoidanceOptionAvailable = true;
                    // The avoidance option starts from the method's stored avoidance setting.
                    pretreatUC.PretreatementAvoidanceActive = this.moduleMethod.PretreatAvoidanceOptionEnabled;
                }
                else
                {
                    pretreatUC.PretreatementAvoidanceOptionAvailable = false;
                }

                this.panelContent.Controls.Add(pretreatUC);
                // Recorded as the hosted control for the same reasons as in the method path.
                this.hostedControl = pretreatUC;
            }

            this.UpdateResolvePanel(autoResolver);
        }

        /// <summary>
        ///     Updates the resolve panel.
        /// </summary>
        /// <param name="settingsResolver">Settings resolver just used.</param>
        private void UpdateResolvePanel(IInternalResolvableSettings settingsResolver)
        {
            // Maps each state to the banner: Ok hides it, while None, Cancel and Error show text
            // without a button. Failed offers resolution, and Automatic and Manual offer details.
            // For example, Failed shows the must-be-resolved text and a Resolve Settings button
            // whose click takes the resolution branch of buttonAction_Click. A state not listed
            // leaves the banner as it was.
            switch (settingsResolver.ResolutionState)
            {
                case EResolutionState.None:
                    this.panelResolveInfo.Visible = true;
                    this.labelResolveInfo.Text = Resources.STR_OffMthEdit_Settings_are_not_resolvable__Settings_cannot_be_shown;
                    this.buttonAction.Visible = false;
                    break;
                case EResolutionState.Failed:
                    this.panelResolveInfo.Visible = true;
                    this.labelResolveInfo.Text = Resources.STR_OffMthEdit_Settings_must_be_resolved_before_viewing;
                    this.buttonAction.Visible = true;
                    this.buttonAction.Text = Resources.STR_OffMthEdit_Resolve_Settings;
                    break;
                case EResolutionState.Cancel:
                    this.panelResolveInfo.Visible = true;
                    this.labelResolveInfo.Text = Resources.STR_OffMthEdit_Method_resolution_cancelled_by_user__Settings_cannot_be_shown;
                    this.buttonAction.Visible = false;
                    break;
                case EResolutionState.Error:
                    this.panelResolveInfo.Visible = true;
                    this.labelResolveInfo.Text = Resources.STR_OffMthEdit_Method_resolution_failed__Settings_cannot_be_shown;
                    this.buttonAction.Visible = false;
                    break;
                case EResolutionState.Ok:
                    // Button text and visibility are left untouched because the whole banner is
                    // hidden.
                    this.panelResolveInfo.Visible = false;
                    break;
                case EResolutionState.Automatic:
                    this.panelResolveInfo.Visible = true;
                    this.labelResolveInfo.Text = Resources.STR_OffMthEdit_Settings_have_been_automatically_adapted_to_configuration;
                    this.buttonAction.Visible = true;
                    this.buttonAction.Text = Resources.STR_OffMthEdit_UpdateResolvePanel_Details;
                    break;
                case EResolutionState.Manual:
                    this.panelResolveInfo.Visible = true;
                    this.labelResolveInfo.Text = Resources.STR_OffMthEdit_Settings_have_been_manually_adapted_to_the_configuration_by_the_user;
                    this.buttonAction.Visible = true;
                    this.buttonAction.Text = Resources.STR_OffMthEdit_UpdateResolvePanel_Details;
                    break;
            }
        }

        /// <summary>
        ///     Load hosted method.
        /// </summary>
        public override void LoadHostedControl()
        {
            // Any other settings type builds nothing, leaving only the base behaviour.
            if (this.settingsType == SettingsType.Methods)
            {
                this.InitializeMethodUi();
            }
            else if (this.settingsType == SettingsType.Pretreatment)
            {
                this.InitializePretreatmentUi();
            }

            // Null when no settings UI was built, for example when resolution failed.
            if (this.hostedControl != null)
            {
                this.hostedControl.LoadHostedControl();
            }

            base.LoadHostedControl();
        }

        /// <summary>
        ///     Unload hosted method.
        /// </summary>
        public override void UnloadHostedControl()
        {
            // The hosted control is unloaded before it is disposed, and both happen before the
            // base unload.
            if (this.hostedControl != null)
            {
                this.hostedControl.UnloadHostedControl();
                this.hostedControl.Dispose();
            }

            base.UnloadHostedControl();
        }

        /// <summary>
        ///     Show help.
        /// </summary>
        public override void ShowHelp()
        {
            // Help comes from the module's own control when one is hosted, otherwise from the base
            // implementation.
            if (this.hostedControl != null)
            {
                this.hostedControl.ShowHelp();
            }
            else
            {
                base.ShowHelp();
            }
        }

        /// <summary>
        ///     Shows inconcistency details or automatically resolves the loaded settings.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void buttonAction_Click(object sender, EventArgs e)
        {
            // The branch is chosen by the resolution state of the settings this panel shows.
            // Automatic and Manual show details, and every other state
            // attempts a manual resolution.
            IInternalResolvableSettings shownSettings = (this.settingsType == SettingsType.Pretreatment) ?
                (IInternalResolvableSettings)this.moduleMethod.PretreatmentSettingsAccess :
                (IInternalResolvableSettings)this.moduleMethod.MethodSettingsAccess;
            // Opens a modal details dialog for the shown settings, passing the module's display
            // name; the using block disposes it after it closes.
            if ((shownSettings.ResolutionState == EResolutionState.Automatic) ||
                (shownSettings.ResolutionState == EResolutionState.Manual))
            {
                using (ResolutionInfoDialog details = new ResolutionInfoDialog(shownSettings, 
                                                                               this.moduleMethod.ModuleConfig.DeviceConfig.ModuleDisplayName))
                {
                    details.ShowDialog(this);
                }
            }
            else
            {
                // The button is visible for Failed even when no control was hosted, so the
                // hosted control is checked before use.
                if ((this.hostedControl != null) && this.hostedControl.IsConsistent())
                {
                    if (this.settingsType == SettingsType.Methods)
                    {
                        ((RCMethodUserControl)this.hostedControl).ApplySettings(false);
                        // ApplySettings runs first so the control's edits are written into
                        // MethodXML before it is read; that XML is then stored as a Manual
                        // resolution.
                        string result = ((RCMethodUserControl)this.hostedControl).MethodXML;

                        ((IInternalResolvableSettings)this.moduleMethod.MethodSettingsAccess).SetManualResolutionResult(result, EResolutionState.Manual);
                    }
                    else if (this.settingsType == SettingsType.Pretreatment)
                    {
                        ((RCPretreatUserControl)this.hostedControl).ApplySettings(false);
                        // Same sequence for pretreatment, reading PretreatXML after ApplySettings.
                        string result = ((RCPretreatUserControl)this.hostedControl).PretreatXML;

                        ((IInternalResolvableSettings)this.moduleMethod.PretreatmentSettingsAccess).SetManualResolutionResult(result, EResolutionState.Manual);
                    }

                    // Unloading and then loading rebuilds the control and the banner from the
                    // settings' new resolution state.
                    this.UnloadHostedControl();
                    this.LoadHostedControl();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Disposing management argument (true = managed disposal, false = default GC disposal).</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal; the hosted control is
            // disposed through UnloadHostedControl.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     This method is required for Windows Forms designer support.
        ///     Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PanelModuleMethod));
            this.panelContent = new Panel();
            this.panelResolveInfo = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pictureBox1 = new PictureBox();
            this.labelResolveInfo = new Label();
            this.buttonAction = new Button();
            this.panelResolveInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            resources.ApplyResources(this.panelContent, "panelContent");
            this.panelContent.Name = "panelContent";
            // 
            // panelResolveInfo
            // 
            this.panelResolveInfo.BackColor = SystemColors.Info;
            this.panelResolveInfo.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelResolveInfo, "panelResolveInfo");
            this.panelResolveInfo.Name = "panelResolveInfo";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelResolveInfo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonAction, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // labelResolveInfo
            // 
            resources.ApplyResources(this.labelResolveInfo, "labelResolveInfo");
            this.labelResolveInfo.Name = "labelResolveInfo";
            // 
            // buttonAction
            // 
            resources.ApplyResources(this.buttonAction, "buttonAction");
            this.buttonAction.ForeColor = SystemColors.ControlText;
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.UseVisualStyleBackColor = true;
            this.buttonAction.Click += new EventHandler(this.buttonAction_Click);
            // 
            // PanelModuleMethod
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelResolveInfo);
            this.Name = "PanelModuleMethod";
            this.panelResolveInfo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
