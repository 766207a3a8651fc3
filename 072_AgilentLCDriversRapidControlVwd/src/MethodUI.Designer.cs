namespace Agilent.LCDrivers.RapidControl.Vwd
{
    partial class MethodUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxSignal = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWavelength = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWavelength = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelWavelengthUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxPeakwidth = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboPeakwidth = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.stopTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl();
            this.postTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraGroupBoxPolarity = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPolarity = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxAnalogOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.analogOutput = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput();
            this.autoBalance = new Agilent.LCDrivers.RapidControl.UIControls.AutoBalance();
            this.ultraCheckEditorLamp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.externalContacts1 = new Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignal)).BeginInit();
            this.ultraGroupBoxSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).BeginInit();
            this.ultraGroupBoxPeakwidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPolarity)).BeginInit();
            this.ultraGroupBoxPolarity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPolarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutput)).BeginInit();
            this.ultraGroupBoxAnalogOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorLamp)).BeginInit();
            this.ultraExplorerBarContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDevice
            // 
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            resources.ApplyResources(this.panelDevice, "panelDevice");
            this.panelDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDevice.Name = "panelDevice";
            this.panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDevice_Paint);
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(this.ultraLabelDevice, "ultraLabelDevice");
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            // 
            // panelControls
            // 
            this.panelControls.Controls.Add(this.ultraExplorerBar1);
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControls.Name = "panelControls";
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.Controls.Add(this.ultraGroupBoxSignal);
            this.ultraGroupBoxGeneral.Controls.Add(this.ultraGroupBoxPeakwidth);
            this.ultraGroupBoxGeneral.Controls.Add(this.stopTimeUserCtrl);
            this.ultraGroupBoxGeneral.Controls.Add(this.postTimeUserCtrl);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.ultraGroupBoxGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            // 
            // ultraGroupBoxSignal
            // 
            this.ultraGroupBoxSignal.Controls.Add(this.ultraLabelWavelength);
            this.ultraGroupBoxSignal.Controls.Add(this.ultraNumericEditorWavelength);
            this.ultraGroupBoxSignal.Controls.Add(this.ultraLabelWavelengthUnit);
            resources.ApplyResources(this.ultraGroupBoxSignal, "ultraGroupBoxSignal");
            this.ultraGroupBoxSignal.Name = "ultraGroupBoxSignal";
            // 
            // ultraLabelWavelength
            // 
            resources.ApplyResources(this.ultraLabelWavelength, "ultraLabelWavelength");
            this.ultraLabelWavelength.Name = "ultraLabelWavelength";
            // 
            // ultraNumericEditorWavelength
            // 
            resources.ApplyResources(this.ultraNumericEditorWavelength, "ultraNumericEditorWavelength");
            this.ultraNumericEditorWavelength.MaskInput = "nnn";
            this.ultraNumericEditorWavelength.Name = "ultraNumericEditorWavelength";
            this.ultraNumericEditorWavelength.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWavelength.PromptChar = ' ';
            // 
            // ultraLabelWavelengthUnit
            // 
            resources.ApplyResources(this.ultraLabelWavelengthUnit, "ultraLabelWavelengthUnit");
            this.ultraLabelWavelengthUnit.Name = "ultraLabelWavelengthUnit";
            // 
            // ultraGroupBoxPeakwidth
            // 
            this.ultraGroupBoxPeakwidth.Controls.Add(this.ultraComboPeakwidth);
            resources.ApplyResources(this.ultraGroupBoxPeakwidth, "ultraGroupBoxPeakwidth");
            this.ultraGroupBoxPeakwidth.Name = "ultraGroupBoxPeakwidth";
            // 
            // ultraComboPeakwidth
            // 
            resources.ApplyResources(this.ultraComboPeakwidth, "ultraComboPeakwidth");
            this.ultraComboPeakwidth.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboPeakwidth.Name = "ultraComboPeakwidth";
            // 
            // stopTimeUserCtrl
            // 
            resources.ApplyResources(this.stopTimeUserCtrl, "stopTimeUserCtrl");
            this.stopTimeUserCtrl.Name = "stopTimeUserCtrl";
            // 
            // postTimeUserCtrl
            // 
            resources.ApplyResources(this.postTimeUserCtrl, "postTimeUserCtrl");
            this.postTimeUserCtrl.Name = "postTimeUserCtrl";
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup1.Key = "Timetable";
            ultraExplorerBarGroup1.Text = "Timetable";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup2.Key = "Advanced";
            ultraExplorerBarGroup2.Text = "Advanced";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup3.Key = "ExternalContacts";
            ultraExplorerBarGroup3.Text = "External Contacts";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ExplorerBarWithToolTips;
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.ExplorerBar;
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.timeTableUserCtrl1);
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            // 
            // timeTableUserCtrl1
            // 
            resources.ApplyResources(this.timeTableUserCtrl1, "timeTableUserCtrl1");
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            // 
            // ultraExplorerBarContainerControl2
            // 
            this.ultraExplorerBarContainerControl2.Controls.Add(this.ultraGroupBoxPolarity);
            this.ultraExplorerBarContainerControl2.Controls.Add(this.ultraGroupBoxAnalogOutput);
            this.ultraExplorerBarContainerControl2.Controls.Add(this.autoBalance);
            this.ultraExplorerBarContainerControl2.Controls.Add(this.ultraCheckEditorLamp);
            resources.ApplyResources(this.ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            // 
            // ultraGroupBoxPolarity
            // 
            this.ultraGroupBoxPolarity.Controls.Add(this.ultraOptionSetPolarity);
            resources.ApplyResources(this.ultraGroupBoxPolarity, "ultraGroupBoxPolarity");
            this.ultraGroupBoxPolarity.Name = "ultraGroupBoxPolarity";
            // 
            // ultraOptionSetPolarity
            // 
            resources.ApplyResources(this.ultraOptionSetPolarity, "ultraOptionSetPolarity");
            this.ultraOptionSetPolarity.Name = "ultraOptionSetPolarity";
            // 
            // ultraGroupBoxAnalogOutput
            // 
            this.ultraGroupBoxAnalogOutput.Controls.Add(this.analogOutput);
            resources.ApplyResources(this.ultraGroupBoxAnalogOutput, "ultraGroupBoxAnalogOutput");
            this.ultraGroupBoxAnalogOutput.Name = "ultraGroupBoxAnalogOutput";
            // 
            // analogOutput
            // 
            resources.ApplyResources(this.analogOutput, "analogOutput");
            this.analogOutput.Name = "analogOutput";
            // 
            // autoBalance
            // 
            resources.ApplyResources(this.autoBalance, "autoBalance");
            this.autoBalance.Name = "autoBalance";
            // 
            // ultraCheckEditorLamp
            // 
            resources.ApplyResources(this.ultraCheckEditorLamp, "ultraCheckEditorLamp");
            this.ultraCheckEditorLamp.Name = "ultraCheckEditorLamp";
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.ultraExplorerBarContainerControl3.Controls.Add(this.externalContacts1);
            resources.ApplyResources(this.ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            // 
            // externalContacts1
            // 
            resources.ApplyResources(this.externalContacts1, "externalContacts1");
            this.externalContacts1.Name = "externalContacts1";
            // 
            // MethodUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            this.Name = "MethodUI";
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignal)).EndInit();
            this.ultraGroupBoxSignal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakwidth)).EndInit();
            this.ultraGroupBoxPeakwidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).EndInit();
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPolarity)).EndInit();
            this.ultraGroupBoxPolarity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPolarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutput)).EndInit();
            this.ultraGroupBoxAnalogOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analogOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorLamp)).EndInit();
            this.ultraExplorerBarContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelDevice;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private System.Windows.Forms.Panel panelControls;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSignal;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWavelength;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorWavelength;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWavelengthUnit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPeakwidth;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPeakwidth;
        private Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl stopTimeUserCtrl;
        private Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl postTimeUserCtrl;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPolarity;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPolarity;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogOutput;
        private Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput analogOutput;
        private Agilent.LCDrivers.RapidControl.UIControls.AutoBalance autoBalance;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorLamp;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts externalContacts1;
        private System.Windows.Forms.HelpProvider helpProviderMethodUI;
    }
}
