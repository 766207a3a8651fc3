namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    public class PumpFlowRamp : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        #region Fields

        private System.Windows.Forms.BindingSource m_bindingSourceFlowRamp;
        #endregion

        #region Construction and Destruction

        public PumpFlowRamp()
        {
            InitializeComponent();
            // Set BindingSource
            m_bindingSourceFlowRamp = CreateBindingSource(typeof(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PrepPumpClusterSubMethodType));
            tallalorNumericEditorFlowRampDown.DataBindings.Add("MaskInput", m_bindingSourceFlowRamp, "FlowRampDown_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowRampDown.DataBindings.Add("Value", m_bindingSourceFlowRamp, "FlowRampDown", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            tallalorNumericEditorFlowRampUp.DataBindings.Add("MaskInput", m_bindingSourceFlowRamp, "MaximumFlowRamp_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            tallalorNumericEditorFlowRampUp.DataBindings.Add("Value", m_bindingSourceFlowRamp, "MaximumFlowRamp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region Public Methods

        public void SetData(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PrepPumpClusterSubMethodType data)
        {
            m_bindingSourceFlowRamp.DataSource = data;
        }

        #endregion

        #region Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpFlowRamp));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxMaxFlowGrad = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelFlowRampDownUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorFlowRampDown = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFlowRampUp = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFlowRampUpUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorFlowRampUp = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFlowRampDown = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMaxFlowGrad)).BeginInit();
            this.ultraGroupBoxMaxFlowGrad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowRampDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowRampUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraGroupBoxMaxFlowGrad
            // 
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampDownUnit);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.tallalorNumericEditorFlowRampDown);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampUp);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampUpUnit);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.tallalorNumericEditorFlowRampUp);
            this.ultraGroupBoxMaxFlowGrad.Controls.Add(this.ultraLabelFlowRampDown);
            resources.ApplyResources(this.ultraGroupBoxMaxFlowGrad, "ultraGroupBoxMaxFlowGrad");
            this.ultraGroupBoxMaxFlowGrad.Name = "ultraGroupBoxMaxFlowGrad";
            // 
            // ultraLabelFlowRampDownUnit
            // 
            resources.ApplyResources(this.ultraLabelFlowRampDownUnit, "ultraLabelFlowRampDownUnit");
            this.ultraLabelFlowRampDownUnit.Name = "ultraLabelFlowRampDownUnit";
            // 
            // tallalorNumericEditorFlowRampDown
            // 
            resources.ApplyResources(this.tallalorNumericEditorFlowRampDown, "tallalorNumericEditorFlowRampDown");
            this.tallalorNumericEditorFlowRampDown.ButtonsRight.Add(spinEditorButton1);
            this.tallalorNumericEditorFlowRampDown.Increment = 0;
            this.tallalorNumericEditorFlowRampDown.MaskInput = "{double:3.3}";
            this.tallalorNumericEditorFlowRampDown.Name = "tallalorNumericEditorFlowRampDown";
            this.tallalorNumericEditorFlowRampDown.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowRampDown.PromptChar = ' ';
            // 
            // ultraLabelFlowRampUp
            // 
            resources.ApplyResources(this.ultraLabelFlowRampUp, "ultraLabelFlowRampUp");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelFlowRampUp.Appearance = appearance1;
            this.ultraLabelFlowRampUp.Name = "ultraLabelFlowRampUp";
            // 
            // ultraLabelFlowRampUpUnit
            // 
            resources.ApplyResources(this.ultraLabelFlowRampUpUnit, "ultraLabelFlowRampUpUnit");
            this.ultraLabelFlowRampUpUnit.Name = "ultraLabelFlowRampUpUnit";
            // 
            // tallalorNumericEditorFlowRampUp
            // 
            resources.ApplyResources(this.tallalorNumericEditorFlowRampUp, "tallalorNumericEditorFlowRampUp");
            this.tallalorNumericEditorFlowRampUp.ButtonsRight.Add(spinEditorButton2);
            this.tallalorNumericEditorFlowRampUp.Increment = 0;
            this.tallalorNumericEditorFlowRampUp.MaskInput = "{double:3.3}";
            this.tallalorNumericEditorFlowRampUp.Name = "tallalorNumericEditorFlowRampUp";
            this.tallalorNumericEditorFlowRampUp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowRampUp.PromptChar = ' ';
            // 
            // ultraLabelFlowRampDown
            // 
            resources.ApplyResources(this.ultraLabelFlowRampDown, "ultraLabelFlowRampDown");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelFlowRampDown.Appearance = appearance2;
            this.ultraLabelFlowRampDown.Name = "ultraLabelFlowRampDown";
            // 
            // PumpFlowRamp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ultraGroupBoxMaxFlowGrad);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "PumpFlowRamp";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMaxFlowGrad)).EndInit();
            this.ultraGroupBoxMaxFlowGrad.ResumeLayout(false);
            this.ultraGroupBoxMaxFlowGrad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowRampDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowRampUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Other Designer generated code
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMaxFlowGrad;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlowRampDownUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlowRampUp;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlowRampUpUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlowRampDown;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowRampDown;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowRampUp;
        #endregion
    }
}
