namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    public class PumpCompressibility : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        #region Fields

        private System.Windows.Forms.BindingSource m_bindingSourceCompressibility;
        #endregion

        #region Construction and Destruction

        public PumpCompressibility()
        {
            InitializeComponent();
            // Set BindingSource
            m_bindingSourceCompressibility = CreateBindingSource(typeof(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.CompressibilityType));

            ultraOptionSetCompress.DataSource = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PrepPumpClusterMethod.GetCompressibilityModeEnumStringList();
            ultraOptionSetCompress.DisplayMember = "DisplayText";
            ultraOptionSetCompress.ValueMember = "Value";
            ultraOptionSetCompress.DataBindings.Add("Value", m_bindingSourceCompressibility, "CompressibilityMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorCompress.DataBindings.Add("MaskInput", m_bindingSourceCompressibility, "CompressibilityValueSet_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            ultraNumericEditorCompress.DataBindings.Add("Value", m_bindingSourceCompressibility, "CompressibilityValueSet", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorCompress.DataBindings.Add("Enabled", m_bindingSourceCompressibility, "CompressibilityValueSetSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never);
        }

        #endregion

        #region Public Methods

        public void SetData(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.CompressibilityType data)
        {
            m_bindingSourceCompressibility.DataSource = data;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpCompressibility));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraNumericEditorCompress = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetCompress = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelCompressUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompressUnit2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorCompress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCompress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraNumericEditorCompress
            // 
            resources.ApplyResources(this.ultraNumericEditorCompress, "ultraNumericEditorCompress");
            this.ultraNumericEditorCompress.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorCompress.Increment = 0;
            this.ultraNumericEditorCompress.Name = "ultraNumericEditorCompress";
            this.ultraNumericEditorCompress.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorCompress.PromptChar = ' ';
            // 
            // ultraOptionSetCompress
            // 
            this.ultraOptionSetCompress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraOptionSetCompress, "ultraOptionSetCompress");
            valueListItem1.DataValue = "2";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "3";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetCompress.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetCompress.ItemSpacingVertical = 11;
            this.ultraOptionSetCompress.Name = "ultraOptionSetCompress";
            this.ultraOptionSetCompress.TextIndentation = 10;
            // 
            // ultraLabelCompressUnit
            // 
            resources.ApplyResources(this.ultraLabelCompressUnit, "ultraLabelCompressUnit");
            this.ultraLabelCompressUnit.Name = "ultraLabelCompressUnit";
            // 
            // ultraLabelCompressUnit2
            // 
            resources.ApplyResources(this.ultraLabelCompressUnit2, "ultraLabelCompressUnit2");
            this.ultraLabelCompressUnit2.Name = "ultraLabelCompressUnit2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // PumpCompressibility
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraLabelCompressUnit2);
            this.Controls.Add(this.ultraLabelCompressUnit);
            this.Controls.Add(this.ultraNumericEditorCompress);
            this.Controls.Add(this.ultraOptionSetCompress);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "PumpCompressibility";
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorCompress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCompress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Other Designer generated code
        Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetCompress;
        Infragistics.Win.Misc.UltraLabel ultraLabelCompressUnit;
        Infragistics.Win.Misc.UltraLabel ultraLabelCompressUnit2;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.ComponentModel.IContainer components;
        #endregion
        Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorCompress;
    }
}
