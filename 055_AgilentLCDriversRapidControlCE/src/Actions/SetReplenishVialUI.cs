/*
 * Shows a panel where the user picks a vial and sends a set-replenish-vial command straight to the
 * instrument. The constructor binds the vial editor to a binding source. Initialize then creates
 * the command from the CE configuration, gives it the stored vial number and puts it behind that
 * binding source. Edits flow through the binding into the command, and OK passes that object to
 * the command service. Initialize must run before OK, because the command is created only there.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal class SetReplenishVialUI : ActionUIBase
    {
        #region Private Member Variables

        /// <summary>
        /// Shared by the editor binding and the error provider, so both follow the command set in
        /// Initialize.
        /// </summary>
        private readonly BindingSource m_bs = new BindingSource();
        private CECommand_SetReplenishVial m_ReplenishVial;
        /// <summary>
        /// Copied into the command's VialNumber by Initialize; it is 3 unless the int constructor
        /// replaces it.
        /// </summary>
        private int m_currentVial = 3;

        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private HelpProvider helpProviderActionUI;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel1;
        private ErrorProvider errorProvider;
        private UltraButton ultraButtonCancel;
        private UltraButton ultraButtonOk;
        private VialEditorControl vialEditor;

        #endregion

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO,
            IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            m_ReplenishVial = new CECommand_SetReplenishVial((CEConfig)ConfigBO.Config);
            m_ReplenishVial.VialNumber = m_currentVial;
            m_bs.DataSource = m_ReplenishVial;
        }

        public SetReplenishVialUI()
        {
            InitializeComponent();

            errorProvider.DataSource = m_bs;
            // Using the type as the data source lets the binding be built before any command
            // exists; Initialize swaps in the real object.
            m_bs.DataSource = typeof(CECommand_SetReplenishVial);
            vialEditor.DataBindings.Clear();
            vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
            vialEditor.DisplayMember = "DisplayText";
            vialEditor.ValueMember = "Value";
            // OnPropertyChanged writes each change of the editor's Value into VialNumber at once.
            vialEditor.DataBindings.Add(new Binding("Value", m_bs, "VialNumber", true,
                DataSourceUpdateMode.OnPropertyChanged));

            InitHelp(helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_SetReplenishVial.htm");
        }

        public SetReplenishVialUI(int currentVial)
            : this()
        {
            // Runs after this() has built the bindings, and reaches the command only through a
            // later Initialize: new SetReplenishVialUI(5) followed by Initialize gives VialNumber
            // 5.
            m_currentVial = currentVial;
        }

        #region Event Handlers

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            CommandService.DoDirectControl(m_ReplenishVial);
            DoClose();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            // Closes without sending anything.
            DoClose();
        }

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);            
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetReplenishVialUI));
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
            // SetReplenishVialUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "SetReplenishVialUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
