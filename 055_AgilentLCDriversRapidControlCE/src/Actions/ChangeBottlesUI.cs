/*
 * Runs a two-step bottle-change dialog. On load it sends the prepare command and waits, with only
 * Cancel usable, until the status reports bottle-change mode; it then enables OK. Either button
 * sends the finalize command and closes the dialog. Initialize must run before the control loads,
 * because it builds both commands from the CE configuration and subscribes to the status changes
 * that drive the display; Dispose removes that subscription.
 */
namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Agilent.LCDrivers.CE.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.CE.Resources;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

    internal class ChangeBottlesUI : ActionUIBase
    {
        private CECommand_PrepareBottleChange m_PrepareChange;
        private CECommand_FinalizeBottleChange m_FinalizeChange;

        public ChangeBottlesUI()
        {
            InitializeComponent();
            this.InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_ChangeBottles.htm");
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            this.ultraLabel5.Text = DriverResources.String_PreparingBottleChange;

            // OK stays disabled until UpdateUI sees the system in bottle-change mode, so Cancel is
            // the only exit while preparing.
            this.ultraButtonOk.Enabled = false;
            this.ultraButtonCancel.Enabled = true;

            this.CommandService.DoDirectControl(m_PrepareChange);
            // If the status already reports bottle-change mode, no change event would follow, so
            // the display is updated directly here as well.
            UpdateUI();
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            m_PrepareChange = new CECommand_PrepareBottleChange((CEConfig)this.ConfigBO.Config);
            m_FinalizeChange = new CECommand_FinalizeBottleChange((CEConfig)this.ConfigBO.Config);

            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsSystemInBottleChangeMode")
            {
                UpdateUI();
            }
        }

        private void UpdateUI()
        {
            CEStatusBO statusBO = (CEStatusBO)this.StatusBO;

            // There is no else branch: while the mode flag is false, the preparing text and button
            // states set in OnLoad remain.
            if (statusBO.Status.IsSystemInBottleChangeMode)
            {
                this.ultraLabel5.Text = DriverResources.String_SystemReadyForBottleChange;
                this.ultraLabelClickOK.Text = DriverResources.String_ClickOkToFinish;

                this.ultraButtonOk.Enabled = true;
                this.ultraButtonCancel.Enabled = false;
            }
        }

        private void ultraButtonOk_Click(object sender, System.EventArgs e)
        {
            this.ultraLabel5.Text = DriverResources.String_FinishingBottleChange;
            this.ultraLabelClickOK.Text = string.Empty;

            this.CommandService.DoDirectControl(m_FinalizeChange);
            this.DoClose();
        }

        /// <summary>
        /// Cancel sends the same finalize command as OK. The two differ only in the label text OK
        /// shows before closing.
        /// </summary>
        private void ultraButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.CommandService.DoDirectControl(m_FinalizeChange);
            this.DoClose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The handler added in Initialize is removed only when disposing and while the status
            // object is still present. This stops the status object from calling into this
            // disposed control.
            if (disposing && this.StatusBO != null && this.StatusBO.Status != null)
            {
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeBottlesUI));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelClickOK = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ReplaceWhereFlatDefault;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelClickOK);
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
            // ultraLabelClickOK
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelClickOK, resources.GetString("ultraLabelClickOK.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelClickOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelClickOK.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelClickOK, "ultraLabelClickOK");
            this.ultraLabelClickOK.Name = "ultraLabelClickOK";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelClickOK, ((bool)(resources.GetObject("ultraLabelClickOK.ShowHelp"))));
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
            // helpProviderActionUI
            // 
            resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
            // 
            // ChangeBottlesUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ChangeBottlesUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderActionUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraLabel ultraLabelClickOK;
    }
}
