namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    public class PumpControl : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        #region Fields

        private readonly System.Windows.Forms.BindingSource m_bindingSourcePumpDeviceSetting;
        #endregion

        #region Construction and Destruction

        public PumpControl()
        {
            InitializeComponent();
            m_bindingSourcePumpDeviceSetting = CreateBindingSource(typeof(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PrepPumpClusterDeviceSettings));

            ultraOptionSetControlMode.DataSource = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PrepPumpClusterDeviceSettings.GetPumpPowerModeEnumStringList();
            ultraOptionSetControlMode.DisplayMember = "DisplayText";
            ultraOptionSetControlMode.ValueMember = "Value";
            ultraOptionSetControlMode.DataBindings.Add("Value", m_bindingSourcePumpDeviceSetting, "PumpPower", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region Internal Methods

        internal void SetData(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PrepPumpClusterDeviceSettings data)
        {
            m_bindingSourcePumpDeviceSetting.DataSource = data;
        }

        #endregion

        #region Component Designer generated code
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
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpControl));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxPumpControl = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetControlMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPumpControl)).BeginInit();
            this.ultraGroupBoxPumpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetControlMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxPumpControl
            // 
            this.ultraGroupBoxPumpControl.Controls.Add(this.ultraOptionSetControlMode);
            resources.ApplyResources(this.ultraGroupBoxPumpControl, "ultraGroupBoxPumpControl");
            this.ultraGroupBoxPumpControl.Name = "ultraGroupBoxPumpControl";
            // 
            // ultraOptionSetControlMode
            // 
            this.ultraOptionSetControlMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraOptionSetControlMode, "ultraOptionSetControlMode");
            this.ultraOptionSetControlMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetControlMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetControlMode.ItemSpacingVertical = 11;
            this.ultraOptionSetControlMode.Name = "ultraOptionSetControlMode";
            this.ultraOptionSetControlMode.TextIndentation = 10;
            // 
            // PumpControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxPumpControl);
            this.MinimumSize = new System.Drawing.Size(200, 85);
            this.Name = "PumpControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPumpControl)).EndInit();
            this.ultraGroupBoxPumpControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetControlMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Other Designer generated code
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPumpControl;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetControlMode;
        #endregion
    }
}
