/*
 * Edits and sends a sampler autoclean command through a dialog whose controls are all data-bound
 * to one command object. Initialize must run before the dialog is used: it creates the command,
 * binds the editors and their enabled states to its properties, fills the purge-flow combo, and
 * requests the current settings with this control as the requester. SetResponse later copies the
 * returned settings into that same command object. OK validates the two durations, sends the
 * command for direct control and closes the dialog, while Cancel closes it without sending
 * anything.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.ModuleAccess;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    /// <summary>
    /// Summary description for FlexcubeNSBFAutocleanUI.
    /// </summary>
    internal partial class FlexcubeNSBFAutocleanUI : ActionUIBase, IResponseRequester
    {
        /// <summary>
        /// The command being edited. It is the binding data source, the target of SetResponse and
        /// the object sent on OK, and it stays null until Initialize runs with a non-null ConfigBO.
        /// </summary>
        SamplerCommand_FlexcubeAutocleanNSBFType m_AutoCleanCommand;

        private SamplerCommandBO m_commandBO;
        /// <summary>
        /// Built once on first use from the sampler config and then reused. Only SetResponse reads
        /// it, to deserialize the returned settings. The cast requires ConfigBO.Config to be a
        /// SamplerConfig.
        /// </summary>
        private SamplerCommandBO CommandBO
        {
            get
            {
                if (m_commandBO == null)
                {
                    m_commandBO = new SamplerCommandBO((SamplerConfig)ConfigBO.Config);
                }
                return m_commandBO;
            }
        }

        #region Construction / Destruction

        public FlexcubeNSBFAutocleanUI()
            : base()
        {
            // The style library is not loaded when the current process is named devenv. Any
            // failure to load the style file is swallowed, so the dialog still opens with default
            // styling.
            if( System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                try
                {
                    StyleManager.Load(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\AgilentLC.isl");
                }
                catch 
                {
                }
            }

            // InitializeComponent must run before InitHelp, because the help provider passed to
            // InitHelp is created there.
            InitializeComponent();

            InitHelp(this.helpProviderFlexCubeAutoClean, "RC1200SamplerEnu.chm", "LC_HiPALS_Flexcube_Autoclean.htm");
        }

        #endregion

        #region Overrides Methods

        /// <summary>
        /// When ConfigBO is null, nothing after base.Initialize runs: no bindings are made, no
        /// settings are requested and m_AutoCleanCommand stays null.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            if (ConfigBO != null)
            {
                SamplerStatusBO statusData = (SamplerStatusBO)statusBO;

                // The G1120 device series uses a different help file. The help topic stays the
                // same.
                if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.G1120)
                {
                    SetHelpInfo("RC1120SamplerEnu.chm", "LC_HiPALS_Flexcube_Autoclean.htm");
                }

                m_AutoCleanCommand = new SamplerCommand_FlexcubeAutocleanNSBFType(ConfigBO.Config as SamplerConfig);
                // The command has to become the data source before the bindings below are added,
                // because each binding resolves its property name against it.
                bindingSourceAutoCleanCommand.DataSource = m_AutoCleanCommand;

                // Every binding uses OnPropertyChanged, so each edit is written into
                // m_AutoCleanCommand immediately. The enabled states of the duration controls
                // follow the *Specified properties, and ValidateInput reads those same flags.
                ultraCheckEditorWashNeedle.DataBindings.Add("Checked", bindingSourceAutoCleanCommand, "NeedleWash_DoWash", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraLabelNeedleWashDuration.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "NeedleWash_DurationSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraLabelNeedleWashDurationUnit.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "NeedleWash_DurationSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
                tallalorNumericEditorNeedleWashDuration.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "NeedleWash_DurationSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
                tallalorNumericEditorNeedleWashDuration.DataBindings.Add("Value", bindingSourceAutoCleanCommand, "NeedleWash_Duration", true, DataSourceUpdateMode.OnPropertyChanged);

                ultraCheckEditorSolvent1.DataBindings.Add("Checked", bindingSourceAutoCleanCommand, "Solvent1_DoPurge", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorSolvent2.DataBindings.Add("Checked", bindingSourceAutoCleanCommand, "Solvent2_DoPurge", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorSolvent3.DataBindings.Add("Checked", bindingSourceAutoCleanCommand, "Solvent3_DoPurge", true, DataSourceUpdateMode.OnPropertyChanged);

                tallalorNumericEditorPurgeDuration.DataBindings.Add("Value", bindingSourceAutoCleanCommand, "PurgeDuration", true, DataSourceUpdateMode.OnPropertyChanged);
                tallalorNumericEditorPurgeDuration.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "PurgeDurationSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraLabelPurgeDuration.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "PurgeDurationSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraLabelPurgeDurationUnit.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "PurgeDurationSpecified", true, DataSourceUpdateMode.OnPropertyChanged);

                ultraLabelPurgeFlow.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "PurgeFlowSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraLabelPurgeFlowUnit.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "PurgeFlowSpecified", true, DataSourceUpdateMode.OnPropertyChanged);

                // Any existing bindings on the combo are removed before its list is replaced. The
                // combo shows each item's DisplayText, and the selected item's Value is written to
                // PurgeFlow.
                ultraComboPurgeFlow.DataBindings.Clear();
                ultraComboPurgeFlow.DataSource = SamplerCommand_FlexcubeAutocleanNSBFType.GetFlexCubeFlowStringList(ConfigBO as SamplerConfigBO);
                ultraComboPurgeFlow.DisplayMember = "DisplayText";
                ultraComboPurgeFlow.ValueMember = "Value";
                ultraComboPurgeFlow.DataBindings.Add("Value", bindingSourceAutoCleanCommand, "PurgeFlow", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraComboPurgeFlow.DataBindings.Add("Enabled", bindingSourceAutoCleanCommand, "PurgeFlowSpecified", true, DataSourceUpdateMode.OnPropertyChanged);
                // Columns[0] is widened to the combo width, Columns[1] is hidden and the headers
                // are turned off, so the drop-down shows a single unlabeled column. This requires
                // the flow list to expose at least two columns.
                ultraComboPurgeFlow.DisplayLayout.Bands[0].Columns[0].Width = ultraComboPurgeFlow.Width;
                ultraComboPurgeFlow.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboPurgeFlow.DisplayLayout.Bands[0].ColHeadersVisible = false;

                ultraCheckEditorSwitchValves.DataBindings.Add("Checked", bindingSourceAutoCleanCommand, "InjectionValve_DoSwitching", true, DataSourceUpdateMode.OnPropertyChanged);

                // Runs after the bindings and assigns the same help topic to each listed control.
                UpdateHelpInfo();

                // Get the values
                IControlCommandService service = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));
                // Passing this as the requester means the reply is delivered to SetResponse, which
                // fills the already bound command object.
                SamplerRequest_GetFlexcubeAutoCleanSettingsType request = new SamplerRequest_GetFlexcubeAutoCleanSettingsType((SamplerConfig)ConfigBO.Config);
                service.RequestResponse(request, this);
            }
        }

        #endregion

        #region Help file

        private void UpdateHelpInfo()
        {
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorSolvent1, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorSolvent3, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorSolvent3, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorWashNeedle, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraComboPurgeFlow, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraGroupBox1, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraGroupBoxPurge, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraGroupBoxWashNeedle, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.tallalorNumericEditorNeedleWashDuration, "LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.tallalorNumericEditorPurgeDuration,"LC_HiPALS_Flexcube_Autoclean.htm");
            helpProviderFlexCubeAutoClean.SetHelpKeyword(this.ultraCheckEditorSwitchValves, "LC_HiPALS_Flexcube_Autoclean.htm");
        }
        #endregion

        #region UI events

        /// <summary>
        /// If validation fails, the method returns early and leaves the dialog open with the error
        /// icons showing. If sending throws, the message is shown in an error box and the dialog
        /// still closes.
        /// </summary>
        private void ultraButtonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!ValidateInput())
                {
                    return;
                }

                // Reads the control service from the provider stored by Initialize, so OK depends
                // on Initialize having run first.
                IControlCommandService service = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));

                service.DoDirectControl(m_AutoCleanCommand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Close
            this.DoClose();
        }

        private void ultraButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DoClose();
        }

        private void ultraButtonHelp_Click(object sender, System.EventArgs e)
        {
            this.ShowHelp();
        }

        #endregion

        #region IResponseRequester

        /// <summary>
        /// Responses of any other type are ignored. The deserialized settings are copied into the
        /// existing command instead of replacing it, so the binding source and the later OK send
        /// keep using the same instance.
        /// </summary>
        public void SetResponse(IResponse response)
        {
            SamplerResponse_ReturnFlexcubeAutoCleanSettingsType responseType = response as SamplerResponse_ReturnFlexcubeAutoCleanSettingsType;

            if (responseType != null)
            {
                CommandBaseType commandBase = CommandBO.Deserialize(responseType.FlexcubeAutoCleanSettings);

                // Update our stuff.
                m_AutoCleanCommand.CopyFrom(commandBase);
            }
        }

        #endregion

        #region Data Validation
        /// <summary>
        /// Both duration checks always run, so every out-of-range field gets its own error icon in
        /// one pass. A field is checked only while its *Specified flag is set, which matches the
        /// flag that enables that editor. The cast to double requires the editor to hold a numeric
        /// value.
        /// </summary>
        private bool ValidateInput()
        {
            bool valid = true;

            // Earlier error icons are cleared first, so a field that is now in range loses its
            // error icon.
            errorProviderAutoCleanCommand.Clear();

            // Validate Needle Wash
            if (m_AutoCleanCommand.NeedleWash_DurationSpecified)
            {
                // The range 1 to 100000 is inclusive. For example, 1 and 100000 pass, while 0.5 or
                // 100001 fails and puts an error icon on the editor.
                if ((double)tallalorNumericEditorNeedleWashDuration.Value < 1 ||
                    (double)tallalorNumericEditorNeedleWashDuration.Value > 100000)
                {
                    string errorText;

                    // The limits are formatted with no decimals, so the message shows the entered
                    // value, then 1 and 100000, then the duration unit text.
                    errorText = string.Format(Resources.DriverResources.Validation_ErrorEntryLimit,
                         tallalorNumericEditorNeedleWashDuration.Value,
                         string.Format("{0:f0}", 1),
                         string.Format("{0:f0}", 100000),
                         Resources.DriverResources.String_DurationUnit);

                    errorProviderAutoCleanCommand.SetError(tallalorNumericEditorNeedleWashDuration,
                                                            errorText);

                    valid = false;
                }
            }

            // Validate Purge
            if (m_AutoCleanCommand.PurgeDurationSpecified)
            {
                // This applies the same inclusive 1 to 100000 range as the needle wash, but to the
                // purge duration, and only while PurgeDurationSpecified is set.
                if ((double)tallalorNumericEditorPurgeDuration.Value < 1 ||
                    (double)tallalorNumericEditorPurgeDuration.Value > 100000)
                {
                    string errorText;

                    errorText = string.Format(Resources.DriverResources.Validation_ErrorEntryLimit,
                         tallalorNumericEditorPurgeDuration.Value,
                         string.Format("{0:f0}", 1),
                         string.Format("{0:f0}", 100000),
                         Resources.DriverResources.String_DurationUnit);

                    errorProviderAutoCleanCommand.SetError(tallalorNumericEditorPurgeDuration,
                                                            errorText);

                    valid = false;
                }
            }

            // True only if neither enabled duration field failed its range check.
            return valid;
        }

        /// <summary>
        /// Revalidates on every value change, so error icons appear and clear while the user edits.
        /// The result is not used here; only OK acts on it.
        /// </summary>
        private void tallalorNumericEditorNeedleWashDuration_ValueChanged(object sender, System.EventArgs e)
        {
            ValidateInput();
        }

        /// <summary>
        /// Gives the purge duration editor the same live feedback as the needle wash editor.
        /// </summary>
        private void tallalorNumericEditorPurgeDuration_ValueChanged(object sender, System.EventArgs e)
        {
            ValidateInput();
        }

        #endregion
    }
}
