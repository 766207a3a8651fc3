/*
 * A Windows Forms dialog for a control action. The constructor builds the layout, then passes the
 * help provider, help file names, the OK, Cancel and Help buttons and the wait group box to the
 * base class. When device settings change, the settings object is cast to the UID type and its
 * device settings go to the test-signal and voltage-output child controls. Clicking OK runs the
 * base handling, then calls UpdateDeviceSettings. ControlUIItem creates the dialog for the base
 * item.
 */
namespace Agilent.LCDrivers.RapidControl.UID.Actions
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
	using Agilent.LCDrivers.UID.BusinessObjects;
	using Agilent.LCDrivers.UID.ModuleAccess;

    #endregion Using Directives

    /// <summary>
    /// UI class for Control Action
    /// </summary>
	internal class ControlUI : ControlUIBase
	{
		#region Constructor(s),Destructors
		/// <summary>
		/// Constructor for Control UI
		/// </summary>
        public ControlUI()
            : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // add initializations which are specific to UID back tray
            InitializeControls(this.helpProviderControlUI, "RC1200UIDEnu.chm", "LC_UID_Control.htm", this.ultraButtonHelp, this.ultraButtonOK, this.ultraButtonCancel, this.ultraGroupBoxWait);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The base handling runs before the cast, so anything it does to DeviceSettingsBO happens
        /// before the child controls read it.
        /// </summary>
        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            // The cast throws InvalidCastException if the settings object is not a
            // UIDDeviceSettingsBO.
            UIDDeviceSettingsBO uidDevSettingsBO = (UIDDeviceSettingsBO)this.DeviceSettingsBO;
            // Both child controls receive the same DeviceSettings object.
            this.testSignal.SetData(uidDevSettingsBO.DeviceSettings);
            this.voltageOutPortsDeviceSettings.SetData(uidDevSettingsBO.DeviceSettings);
        }

        protected override void OnOkClicked()
        {
            // Base OK handling runs first and UpdateDeviceSettings after it, so the settings
            // update comes last.
            base.OnOkClicked();

            // update device settings information
            this.UpdateDeviceSettings();
        }
        #endregion

        #region Component declarations...
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not during
            // finalization. The null check covers the case where no container was created.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxUID = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.testSignal = new Agilent.LCDrivers.RapidControl.UID.UIControls.TestSignal();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPanelWaitingForUpload = new Infragistics.Win.Misc.UltraPanel();
            this.tableLayoutPanelWaitingForUpload = new System.Windows.Forms.TableLayoutPanel();
            this.ultraPanelControlUI = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanelControls = new Infragistics.Win.Misc.UltraPanel();
            this.tableLayoutPanelControls = new System.Windows.Forms.TableLayoutPanel();
            this.voltageOutPortsDeviceSettings = new Agilent.LCDrivers.RapidControl.UID.UIControls.VoltageOutPortsDeviceSettings();
            ((System.ComponentModel.ISupportInitialize)(this.testSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            this.ultraPanelWaitingForUpload.ClientArea.SuspendLayout();
            this.ultraPanelWaitingForUpload.SuspendLayout();
            this.tableLayoutPanelWaitingForUpload.SuspendLayout();
            this.ultraPanelControlUI.ClientArea.SuspendLayout();
            this.ultraPanelControlUI.SuspendLayout();
            this.ultraPanelControls.ClientArea.SuspendLayout();
            this.ultraPanelControls.SuspendLayout();
            this.tableLayoutPanelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltageOutPortsDeviceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelWait.Appearance = appearance1;
            this.tableLayoutPanelWaitingForUpload.SetColumnSpan(this.ultraLabelWait, 3);
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            // 
            // ultraPictureBoxUID
            // 
            resources.ApplyResources(this.ultraPictureBoxUID, "ultraPictureBoxUID");
            this.ultraPictureBoxUID.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxUID.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxUID.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxUID, resources.GetString("ultraPictureBoxUID.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxUID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxUID.HelpNavigator"))));
            this.ultraPictureBoxUID.Image = ((object)(resources.GetObject("ultraPictureBoxUID.Image")));
            this.ultraPictureBoxUID.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxUID.Name = "ultraPictureBoxUID";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxUID, ((bool)(resources.GetObject("ultraPictureBoxUID.ShowHelp"))));
            // 
            // testSignal
            // 
            this.testSignal.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.testSignal, "testSignal");
            this.testSignal.Name = "testSignal";
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderControlUI
            // 
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003DottedEdge;
            this.ultraGroupBoxWait.Controls.Add(this.ultraPanelWaitingForUpload);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            // 
            // ultraPanelWaitingForUpload.ClientArea
            // 
            this.ultraPanelWaitingForUpload.ClientArea.Controls.Add(this.tableLayoutPanelWaitingForUpload);
            resources.ApplyResources(this.ultraPanelWaitingForUpload, "ultraPanelWaitingForUpload");
            this.ultraPanelWaitingForUpload.Name = "ultraPanelWaitingForUpload";
            // 
            // tableLayoutPanelWaitingForUpload
            // 
            resources.ApplyResources(this.tableLayoutPanelWaitingForUpload, "tableLayoutPanelWaitingForUpload");
            this.tableLayoutPanelWaitingForUpload.Controls.Add(this.ultraPictureBoxUID, 1, 1);
            this.tableLayoutPanelWaitingForUpload.Controls.Add(this.ultraLabelWait, 0, 2);
            this.tableLayoutPanelWaitingForUpload.Name = "tableLayoutPanelWaitingForUpload";
            // 
            // ultraPanelControlUI.ClientArea
            // 
            this.ultraPanelControlUI.ClientArea.Controls.Add(this.ultraPanelControls);
            this.ultraPanelControlUI.ClientArea.Controls.Add(this.ultraButtonCancel);
            this.ultraPanelControlUI.ClientArea.Controls.Add(this.ultraButtonOK);
            this.ultraPanelControlUI.ClientArea.Controls.Add(this.ultraButtonHelp);
            resources.ApplyResources(this.ultraPanelControlUI, "ultraPanelControlUI");
            this.ultraPanelControlUI.Name = "ultraPanelControlUI";
            // 
            // ultraPanelControls
            // 
            resources.ApplyResources(this.ultraPanelControls, "ultraPanelControls");
            this.ultraPanelControls.AutoScroll = true;
            this.ultraPanelControls.AutoScrollMinSize = new System.Drawing.Size(432, 164);
            // 
            // ultraPanelControls.ClientArea
            // 
            this.ultraPanelControls.ClientArea.Controls.Add(this.tableLayoutPanelControls);
            this.ultraPanelControls.Name = "ultraPanelControls";
            // 
            // tableLayoutPanelControls
            // 
            this.tableLayoutPanelControls.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelControls, "tableLayoutPanelControls");
            this.tableLayoutPanelControls.Controls.Add(this.testSignal, 0, 0);
            this.tableLayoutPanelControls.Controls.Add(this.voltageOutPortsDeviceSettings, 0, 1);
            this.tableLayoutPanelControls.Name = "tableLayoutPanelControls";
            // 
            // voltageOutPortsDeviceSettings
            // 
            this.voltageOutPortsDeviceSettings.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.voltageOutPortsDeviceSettings, "voltageOutPortsDeviceSettings");
            this.voltageOutPortsDeviceSettings.Name = "voltageOutPortsDeviceSettings";
            // 
            // ControlUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxWait);
            this.Controls.Add(this.ultraPanelControlUI);
			this.MinimumSize = new System.Drawing.Size(245, 202);
            this.Name = "ControlUI";
            this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.testSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            this.ultraPanelWaitingForUpload.ClientArea.ResumeLayout(false);
            this.ultraPanelWaitingForUpload.ResumeLayout(false);
            this.tableLayoutPanelWaitingForUpload.ResumeLayout(false);
            this.ultraPanelControlUI.ClientArea.ResumeLayout(false);
            this.ultraPanelControlUI.ResumeLayout(false);
            this.ultraPanelControls.ClientArea.ResumeLayout(false);
            this.ultraPanelControls.ResumeLayout(false);
            this.tableLayoutPanelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.voltageOutPortsDeviceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        #region Private Members
        /// <summary>
        /// Owns components such as errorProvider, so they are released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private UltraButton ultraButtonCancel;
        private UltraButton ultraButtonOK;
        private UltraButton ultraButtonHelp;
        private ErrorProvider errorProvider;
        private HelpProvider helpProviderControlUI;
        private UltraLabel ultraLabelWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxUID;
        private UIControls.TestSignal testSignal;
        private UltraPanel ultraPanelControlUI;
        private UltraPanel ultraPanelControls;
        private TableLayoutPanel tableLayoutPanelControls;
        private UltraPanel ultraPanelWaitingForUpload;
        private TableLayoutPanel tableLayoutPanelWaitingForUpload;
        private UltraGroupBox ultraGroupBoxWait;
        private UIControls.VoltageOutPortsDeviceSettings voltageOutPortsDeviceSettings;

        #endregion
    }

    /// <summary>
    /// UI Item class for Control Action
    /// </summary>
    public class ControlUIItem : ControlUIBaseItem
    {
        /// <summary>
        /// Returns UI for Control Action
        /// </summary>
        /// <returns></returns>
        protected override RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            // Each call builds a new dialog instance instead of reusing an earlier one.
            return new ControlUI();
        }
    }
}
