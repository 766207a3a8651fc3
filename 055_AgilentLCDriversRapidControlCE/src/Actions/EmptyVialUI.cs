/*
 * Dialog panel that lets the user pick a vial and send an empty-vial command straight to the
 * instrument. The constructor binds the vial editor and error provider to a BindingSource that
 * holds only the command type, so the bindings exist before any command does. Initialize then
 * builds the command from the CE configuration, gives it the vial passed to the constructor, and
 * makes it the binding source. OK sends that command through the command service and closes the
 * panel; Cancel only closes it.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal class EmptyVialUI : ActionUIBase
    {
        /// <summary>
        /// Shared source for the vial editor binding and the error provider; Initialize changes its
        /// DataSource from a type to the live command.
        /// </summary>
        private readonly BindingSource m_bs = new BindingSource();
        /// <summary>
        /// Vial preselected when the command is created; it stays 1 unless the int constructor
        /// supplies another value.
        /// </summary>
        private int m_currentVial = 1;
        #region Ctors and Dtor
        /// <summary>
        /// CTor
        /// </summary>
        public EmptyVialUI()
        {
            InitializeComponent();
            errorProvider.DataSource = m_bs;
            // Binding to the type lets the Binding below resolve the VialNumber property while no
            // command instance exists yet.
            m_bs.DataSource = typeof(CECommand_EmptyVial);
            vialEditor.DataBindings.Clear();
            vialEditor.DataSource = Agilent.LCDrivers.RapidControl.CE.VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
            vialEditor.DisplayMember = "DisplayText";
            vialEditor.ValueMember = "Value";
            // OnPropertyChanged writes each vial choice into VialNumber at once, so the command
            // holds the current selection when OK is clicked.
            vialEditor.DataBindings.Add(new Binding("Value", m_bs, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_EmptyVial.htm");
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The default constructor runs first, so the controls are bound before the vial is stored;
        /// the value only reaches the command when Initialize creates it.
        /// </summary>
        public EmptyVialUI(int currentVial): this()
        {
            this.m_currentVial = currentVial;
        }
        #endregion

        #region Private Nested

        private CECommand_EmptyVial m_EmptyVial;
        #endregion

        #region Presentation Event Handling

        private void ultraButtonOk_Click(object sender, System.EventArgs e)
        {
            // m_EmptyVial is created in Initialize, so Initialize has to run before the user can
            // press OK.
            CommandService.DoDirectControl(m_EmptyVial);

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

            // The configuration is cast to CEConfig; any other configuration type throws
            // InvalidCastException here.
            m_EmptyVial = new CECommand_EmptyVial((CEConfig)ConfigBO.Config);
            this.m_EmptyVial.VialNumber = this.m_currentVial;
            // Swapping the type for the instance makes the editor show the preset vial and write
            // later edits back into this command.
            this.m_bs.DataSource = this.m_EmptyVial;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmptyVialUI));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditor = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.vialEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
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
            // ultraButtonCancel
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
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
            // ultraLabel5
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel5.Appearance = appearance1;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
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
            // EmptyVialUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "EmptyVialUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderActionUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditor;
    }
}
