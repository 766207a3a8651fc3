using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    /// <summary>
    /// Base control for diagnostic tests which require the user to confirm the prerequisites
    /// before the test can be started.
    /// </summary>
    public partial class DiagnosticUIBase : ControlUIBase
    {
        /// <summary>
        /// The OK button starts disabled after InitializeComponent and is forced back to disabled
        /// the first time anything enables it, so the test can only start once the prerequisites
        /// are confirmed.
        /// </summary>
        public DiagnosticUIBase()
        {
            InitializeComponent();
            this.ultraButtonOK.EnabledChanged += new EventHandler(ultraButtonOK_EnabledChanged);
        }

        /// <summary>
        /// Initializes the controls and presets the help file and its default page.
        /// </summary>
        /// <param name="helpFile">The help file.</param>
        /// <param name="defaultPage">The default help page.</param>
        public void InitializeControlsAndPresetHelpFile(string helpFile, string defaultPage)
        {
            InitializeControls(helpProviderControlUI, helpFile, defaultPage, ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);
        }

        private void ultraButtonOK_EnabledChanged(object sender, EventArgs e)
        {
            if (this.ultraButtonOK.Enabled)
            {
                // The OK button may only be enabled after the prerequisites are confirmed
                ChangeOkButtonEnableState(false);
                // The handler detaches itself after the first enable. From then on only the
                // confirmation check box drives the OK button's enabled state.
                this.ultraButtonOK.EnabledChanged -= new EventHandler(ultraButtonOK_EnabledChanged);
                // The check box handler is attached only here, so ticking the box before the OK
                // button was first enabled has no effect on it.
                this.ultraCheckBoxConfirmPrerequisits.CheckedChanged += new EventHandler(checkBoxConfirmPrerequisits_CheckedChanged);
                this.ultraCheckBoxConfirmPrerequisits.Enabled = true;
            }
        }

        private void checkBoxConfirmPrerequisits_CheckedChanged(object sender, EventArgs e)
        {
            ChangeOkButtonEnableState(this.ultraCheckBoxConfirmPrerequisits.Checked);
        }

        /// <summary>
        /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ControlUIBase" />
        /// </summary>
        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO theConfigBO,
            Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO theStatusBO, IServiceProvider theServiceProvider)
        {
            base.Initialize(theConfigBO, theStatusBO, theServiceProvider);
            this.ultraButtonHelp.Visible = false;
            // Clearing the check box on every Initialize makes the user confirm the prerequisites
            // again each time the control is reused.
            this.ultraCheckBoxConfirmPrerequisits.Checked = false;
            // Derived tests set their header, description and prerequisites here. This runs after
            // base.Initialize, because HeaderOfTestText reads ConfigBO.
            PresetDiagnosticSpecificText();
            ChangeOkButtonEnableState(false);
        }

        /// <summary>
        /// The settings validation of the base enables the OK button; it stays disabled until the
        /// prerequisites are confirmed.
        /// </summary>
        protected override System.Collections.Generic.List<BOValidationError> OnPerformBusinessValidation()
        {
            System.Collections.Generic.List<BOValidationError> errors = base.OnPerformBusinessValidation();
            ChangeOkButtonEnableState(this.ultraButtonOK.Enabled && this.ultraCheckBoxConfirmPrerequisits.Checked);
            return errors;
        }

        /// <summary>
        /// Enables or disables the OK button.
        /// </summary>
        /// <param name="state">The new enabled state.</param>
        protected virtual void ChangeOkButtonEnableState(bool state)
        {
            this.ultraButtonOK.Enabled = state;
        }

        /// <summary>
        /// Override this method to preset the texts of a specific diagnostic test.
        /// </summary>
        protected virtual void PresetDiagnosticSpecificText()
        {
        }

        /// <summary>
        /// Gets or sets the header of the test; the module type is appended when set.
        /// </summary>
        public string HeaderOfTestText
        {
            get { return this.ultraGroupBoxDescription.Text; }
            // The setter reads ConfigBO.Config, so it can only be used after Initialize. The
            // getter returns the combined text, for example "Intensity Test (module type)", not
            // the value passed in.
            set { this.ultraGroupBoxDescription.Text = value + " (" + ((IConfiguration)ConfigBO.Config).ModuleType + ")"; }
        }

        /// <summary>
        /// Gets or sets the description of the test.
        /// </summary>
        public string DescriptionText
        {
            get { return this.ultraLabelDescriptionText.Text; }
            set { this.ultraLabelDescriptionText.Text = value; }
        }

        /// <summary>
        /// Gets or sets the prerequisites of the test.
        /// </summary>
        public string PrerequisitsText
        {
            get { return this.ultraLabelCheckPrerequisits.Text; }
            set { this.ultraLabelCheckPrerequisits.Text = value; }
        }
    }
}
