/*
 * Dialog panel for filling a vial to a chosen level: the user picks a vial and a height, and OK
 * sends the fill command straight to the instrument. The constructor binds the height editor and
 * vial editor to a BindingSource that holds only the command type. Initialize then creates the
 * command with a default level, the unit text shown beside the editor and the constructor's vial,
 * and makes it the binding source. Each later change to the command raises ObjectChanged, which
 * reruns business validation and enables OK only while no errors are reported.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.CE
{
    internal class FillVialUI : ActionUIBase
    {
        private readonly BindingSource m_bs = new BindingSource();
        private int m_currentVial = 1;
        #region Ctors and Dtor
        /// <summary>
        /// CTor
        /// </summary>
        public FillVialUI()
        {
            InitializeComponent();
            errorProvider.DataSource = m_bs;
            m_bs.DataSource = typeof(CECommand_FillVial);
            this.ultraNumericEditorHeight.DataBindings.Clear();
            // Binds the height editor to Level; OnPropertyChanged writes each edit into the
            // command at once, which raises ObjectChanged and revalidates.
            this.ultraNumericEditorHeight.DataBindings.Add("Value", m_bs, "Level", true, DataSourceUpdateMode.OnPropertyChanged);
            vialEditor.DataBindings.Clear();
            vialEditor.DataSource = Agilent.LCDrivers.RapidControl.CE.VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
            vialEditor.DisplayMember = "DisplayText";
            vialEditor.ValueMember = "Value";
            vialEditor.DataBindings.Add(new Binding("Value", m_bs, "VialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_FillVial.htm");
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The default constructor runs first, so the controls are bound before the vial is stored;
        /// Initialize copies the vial into the command.
        /// </summary>
        public FillVialUI(int currentVial): this()
        {
            this.m_currentVial = currentVial;
        }
        #endregion

        #region Business Validation
        private void m_FillVial_ObjectChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();
        }

        /// <summary>
        /// Combines the base errors with the command's own errors; OK is enabled only when the
        /// combined list is empty, so a single level error keeps it disabled.
        /// </summary>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            List<BOValidationError> _errors = base.OnPerformBusinessValidation();
            _errors.AddRange(m_FillVial.Validate());

            ultraButtonOk.Enabled = (_errors.Count <=0);
            return _errors;
        }

        #endregion

        #region Private Nested

        private CECommand_FillVial m_FillVial;
        #endregion

        #region Presentation Event Handling

        private void ultraButtonOk_Click(object sender, System.EventArgs e)
        {
            // Sends the command that Initialize created, carrying the latest bound vial and level.
            CommandService.DoDirectControl(m_FillVial);
            this.DoClose();
        }

        private void ultraButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DoClose();
        }
        #endregion

        #region Initializer
        /// <summary>
        /// Initializes the action item, must be call at first
        /// </summary>
        /// <param name="configBO">Business Object for the system configuration</param>
        /// <param name="statusBO">Business Object for the system status</param>
        /// <param name="serviceProvider">Service Provider that includes services such as CommandService.</param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            m_FillVial = new CECommand_FillVial((CEConfig)ConfigBO.Config);
            m_FillVial.Level = 1.4;
            // The unit comes from the label text, which InitializeComponent loads from resources,
            // so the command carries the unit the panel displays.
            m_FillVial.Level_Unit = this.ultraLabelHeightUnit.Text;
            this.m_FillVial.VialNumber = this.m_currentVial;
            m_bs.DataSource = m_FillVial;
            // Subscribed after the defaults are set, so those assignments trigger no validation
            // through this handler.
            m_FillVial.ObjectChanged += new EventHandler(m_FillVial_ObjectChanged);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Detaches the validation handler so the command no longer calls into this panel
                // once it is disposed.
                m_FillVial.ObjectChanged -= new EventHandler(m_FillVial_ObjectChanged);
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FillVialUI));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditor = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelHeightUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorHeight = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.vialEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelHeightUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorHeight);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // vialEditor
            // 
            this.vialEditor.DataSource = null;
            this.vialEditor.DisplayMember = "";
            this.helpProviderActionUI.SetHelpKeyword(this.vialEditor, resources.GetString("vialEditor.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.vialEditor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditor.HelpNavigator"))));
            resources.ApplyResources(this.vialEditor, "vialEditor");
            this.vialEditor.Name = "vialEditor";
            this.helpProviderActionUI.SetShowHelp(this.vialEditor, ((bool)(resources.GetObject("vialEditor.ShowHelp"))));
            this.vialEditor.ValueMember = "";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabel5.Appearance = appearance1;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraLabelHeightUnit
            // 
            resources.ApplyResources(this.ultraLabelHeightUnit, "ultraLabelHeightUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelHeightUnit, resources.GetString("ultraLabelHeightUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelHeightUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelHeightUnit.HelpNavigator"))));
            this.ultraLabelHeightUnit.Name = "ultraLabelHeightUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelHeightUnit, ((bool)(resources.GetObject("ultraLabelHeightUnit.ShowHelp"))));
            // 
            // ultraButtonOk
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonOk, resources.GetString("ultraButtonOk.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonOk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabel2.Appearance = appearance2;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraNumericEditorHeight
            // 
            this.ultraNumericEditorHeight.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderActionUI.SetHelpKeyword(this.ultraNumericEditorHeight, resources.GetString("ultraNumericEditorHeight.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraNumericEditorHeight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorHeight.HelpNavigator"))));
            this.ultraNumericEditorHeight.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorHeight, "ultraNumericEditorHeight");
            this.ultraNumericEditorHeight.MaskInput = "{double:9.1}";
            this.ultraNumericEditorHeight.Name = "ultraNumericEditorHeight";
            this.ultraNumericEditorHeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorHeight.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.ultraNumericEditorHeight, ((bool)(resources.GetObject("ultraNumericEditorHeight.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderActionUI
            // 
            resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
            // 
            // FillVialUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "FillVialUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderActionUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Its text becomes the command's Level_Unit in Initialize.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelHeightUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Edits Level as a double with one decimal digit, as set by its input mask.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorHeight;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    }
}
