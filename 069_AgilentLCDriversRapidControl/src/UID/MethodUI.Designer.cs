namespace Agilent.LCDrivers.RapidControl.UID
{
    partial class MethodUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxPeakwidth = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboPeakwidth = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.stopTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl();
            this.postTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.expectedERIMode = new Agilent.LCDrivers.RapidControl.UID.UIControls.ExpectedERIMode();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.advancedExternalContacts = new Agilent.LCDrivers.RapidControl.UID.UIControls.AdvancedExternalContacts();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.analogInPortSettings = new Agilent.LCDrivers.RapidControl.UID.UIControls.AnalogInPortSettings();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.analogOutPortSettings = new Agilent.LCDrivers.RapidControl.UID.UIControls.AnalogOutPortSettings();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).BeginInit();
            this.ultraGroupBoxPeakwidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDevice
            // 
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            this.panelDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDevice.Name = "panelDevice";
            this.panelDevice.Size = new System.Drawing.Size(760, 40);
            this.panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDevice_Paint);
            // 
            // ultraLabelDevice
            // 
            this.ultraLabelDevice.Location = new System.Drawing.Point(8, 8);
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.ultraLabelDevice.Size = new System.Drawing.Size(740, 24);
            // 
            // panelControls
            // 
            this.panelControls.Controls.Add(this.ultraExplorerBar1);
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            this.panelControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControls.Name = "panelControls";
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.Controls.Add(this.ultraGroupBoxPeakwidth);
            this.ultraGroupBoxGeneral.Controls.Add(this.stopTimeUserCtrl);
            this.ultraGroupBoxGeneral.Controls.Add(this.postTimeUserCtrl);
            this.ultraGroupBoxGeneral.Controls.Add(this.expectedERIMode);
            this.ultraGroupBoxGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.ultraGroupBoxGeneral.Size = new System.Drawing.Size(760, 200);
            this.ultraGroupBoxGeneral.Text = "General";
            // 
            // ultraGroupBoxPeakwidth
            // 
            this.ultraGroupBoxPeakwidth.Controls.Add(this.ultraComboPeakwidth);
            this.ultraGroupBoxPeakwidth.Location = new System.Drawing.Point(8, 20);
            this.ultraGroupBoxPeakwidth.Name = "ultraGroupBoxPeakwidth";
            this.ultraGroupBoxPeakwidth.Size = new System.Drawing.Size(216, 56);
            this.ultraGroupBoxPeakwidth.Text = "Peak Width";
            // 
            // ultraComboPeakwidth
            // 
            this.ultraComboPeakwidth.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboPeakwidth.Location = new System.Drawing.Point(8, 22);
            this.ultraComboPeakwidth.Name = "ultraComboPeakwidth";
            this.ultraComboPeakwidth.Size = new System.Drawing.Size(200, 22);
            // 
            // stopTimeUserCtrl
            // 
            this.stopTimeUserCtrl.Location = new System.Drawing.Point(232, 20);
            this.stopTimeUserCtrl.Name = "stopTimeUserCtrl";
            // 
            // postTimeUserCtrl
            // 
            this.postTimeUserCtrl.Location = new System.Drawing.Point(490, 20);
            this.postTimeUserCtrl.Name = "postTimeUserCtrl";
            // 
            // expectedERIMode
            // 
            this.expectedERIMode.Location = new System.Drawing.Point(8, 110);
            this.expectedERIMode.Name = "expectedERIMode";
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup1.Key = "Timetable";
            ultraExplorerBarGroup1.Text = "Timetable";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup2.Key = "ExternalContacts";
            ultraExplorerBarGroup2.Text = "External Contacts";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup3.Key = "AnalogIn";
            ultraExplorerBarGroup3.Text = "Analog Input";
            ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup4.Key = "AnalogOut";
            ultraExplorerBarGroup4.Text = "Analog Output";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ExplorerBarWithToolTips;
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.ExplorerBar;
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.timeTableUserCtrl1);
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(740, 300);
            // 
            // timeTableUserCtrl1
            // 
            this.timeTableUserCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            // 
            // ultraExplorerBarContainerControl2
            // 
            this.ultraExplorerBarContainerControl2.Controls.Add(this.advancedExternalContacts);
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.ultraExplorerBarContainerControl2.Size = new System.Drawing.Size(740, 200);
            // 
            // advancedExternalContacts
            // 
            this.advancedExternalContacts.Location = new System.Drawing.Point(8, 8);
            this.advancedExternalContacts.Name = "advancedExternalContacts";
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.ultraExplorerBarContainerControl3.Controls.Add(this.analogInPortSettings);
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            this.ultraExplorerBarContainerControl3.Size = new System.Drawing.Size(740, 160);
            // 
            // analogInPortSettings
            // 
            this.analogInPortSettings.Location = new System.Drawing.Point(8, 8);
            this.analogInPortSettings.Name = "analogInPortSettings";
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.ultraExplorerBarContainerControl4.Controls.Add(this.analogOutPortSettings);
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.ultraExplorerBarContainerControl4.Size = new System.Drawing.Size(740, 200);
            // 
            // analogOutPortSettings
            // 
            this.analogOutPortSettings.Location = new System.Drawing.Point(8, 8);
            this.analogOutPortSettings.Name = "analogOutPortSettings";
            // 
            // MethodUI
            // 
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            this.Name = "MethodUI";
            this.Size = new System.Drawing.Size(760, 800);
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).EndInit();
            this.ultraGroupBoxPeakwidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelDevice;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private System.Windows.Forms.Panel panelControls;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPeakwidth;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPeakwidth;
        private Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl stopTimeUserCtrl;
        private Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl postTimeUserCtrl;
        private Agilent.LCDrivers.RapidControl.UID.UIControls.ExpectedERIMode expectedERIMode;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private Agilent.LCDrivers.RapidControl.UID.UIControls.AdvancedExternalContacts advancedExternalContacts;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private Agilent.LCDrivers.RapidControl.UID.UIControls.AnalogInPortSettings analogInPortSettings;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private Agilent.LCDrivers.RapidControl.UID.UIControls.AnalogOutPortSettings analogOutPortSettings;
        private System.Windows.Forms.HelpProvider helpProviderMethodUI;
    }
}
