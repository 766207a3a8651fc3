using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    partial class AnalogOutPortSettings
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogOutPortSettings));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxAnalogOutPortSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelSignalDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1VUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditor1V = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1V = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditor0V = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel0VUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel0V = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanelSettings = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelSourceModule = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSelectedSignal = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSignalRange = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSignalSourceValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSelectedSignalValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSignalRangeValue = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutPortSettings)).BeginInit();
            this.ultraGroupBoxAnalogOutPortSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditor1V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditor0V)).BeginInit();
            this.tableLayoutPanelSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxAnalogOutPortSettings
            // 
            this.ultraGroupBoxAnalogOutPortSettings.Controls.Add(this.tableLayoutPanelSettings);
            resources.ApplyResources(this.ultraGroupBoxAnalogOutPortSettings, "ultraGroupBoxAnalogOutPortSettings");
            this.ultraGroupBoxAnalogOutPortSettings.Name = "ultraGroupBoxAnalogOutPortSettings";
            // 
            // ultraLabelSignalDescription
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelSignalDescription.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabelSignalDescription, "ultraLabelSignalDescription");
            this.tableLayoutPanelSettings.SetColumnSpan(this.ultraLabelSignalDescription, 3);
            this.ultraLabelSignalDescription.Name = "ultraLabelSignalDescription";
            // 
            // ultraLabel1VUnit
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraLabel1VUnit.Appearance = appearance10;
            resources.ApplyResources(this.ultraLabel1VUnit, "ultraLabel1VUnit");
            this.ultraLabel1VUnit.Name = "ultraLabel1VUnit";
            // 
            // tallalorNumericEditor1V
            // 
            this.tallalorNumericEditor1V.ButtonsRight.Add(spinEditorButton2);
            this.tableLayoutPanelSettings.SetColumnSpan(this.tallalorNumericEditor1V, 3);
            resources.ApplyResources(this.tallalorNumericEditor1V, "tallalorNumericEditor1V");
            this.tallalorNumericEditor1V.Increment = 0D;
            this.tallalorNumericEditor1V.Name = "tallalorNumericEditor1V";
            this.tallalorNumericEditor1V.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditor1V.PromptChar = ' ';
            // 
            // ultraLabel1V
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel1V.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel1V, "ultraLabel1V");
            this.ultraLabel1V.Name = "ultraLabel1V";
            // 
            // tallalorNumericEditor0V
            // 
            this.tallalorNumericEditor0V.ButtonsRight.Add(spinEditorButton1);
            this.tableLayoutPanelSettings.SetColumnSpan(this.tallalorNumericEditor0V, 3);
            resources.ApplyResources(this.tallalorNumericEditor0V, "tallalorNumericEditor0V");
            this.tallalorNumericEditor0V.Increment = 0D;
            this.tallalorNumericEditor0V.Name = "tallalorNumericEditor0V";
            this.tallalorNumericEditor0V.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditor0V.PromptChar = ' ';
            // 
            // ultraLabel0VUnit
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.ultraLabel0VUnit.Appearance = appearance11;
            resources.ApplyResources(this.ultraLabel0VUnit, "ultraLabel0VUnit");
            this.ultraLabel0VUnit.Name = "ultraLabel0VUnit";
            // 
            // ultraLabel0V
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel0V.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabel0V, "ultraLabel0V");
            this.ultraLabel0V.Name = "ultraLabel0V";
            // 
            // tableLayoutPanelSettings
            // 
            this.tableLayoutPanelSettings.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelSettings, "tableLayoutPanelSettings");
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabel0V, 1, 6);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabelSignalDescription, 1, 1);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabel1V, 1, 7);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabelSourceModule, 1, 2);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabelSelectedSignal, 1, 3);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabelSignalRange, 1, 4);
            this.tableLayoutPanelSettings.Controls.Add(this.tallalorNumericEditor1V, 2, 7);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabelSignalSourceValue, 3, 2);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabelSelectedSignalValue, 3, 3);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabelSignalRangeValue, 3, 4);
            this.tableLayoutPanelSettings.Controls.Add(this.tallalorNumericEditor0V, 2, 6);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabel1VUnit, 5, 7);
            this.tableLayoutPanelSettings.Controls.Add(this.ultraLabel0VUnit, 5, 6);
            this.tableLayoutPanelSettings.Name = "tableLayoutPanelSettings";
            // 
            // ultraLabelSourceModule
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelSourceModule.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabelSourceModule, "ultraLabelSourceModule");
            this.tableLayoutPanelSettings.SetColumnSpan(this.ultraLabelSourceModule, 2);
            this.ultraLabelSourceModule.Name = "ultraLabelSourceModule";
            // 
            // ultraLabelSelectedSignal
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelSelectedSignal.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabelSelectedSignal, "ultraLabelSelectedSignal");
            this.tableLayoutPanelSettings.SetColumnSpan(this.ultraLabelSelectedSignal, 2);
            this.ultraLabelSelectedSignal.Name = "ultraLabelSelectedSignal";
            // 
            // ultraLabelSignalRange
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelSignalRange.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabelSignalRange, "ultraLabelSignalRange");
            this.tableLayoutPanelSettings.SetColumnSpan(this.ultraLabelSignalRange, 2);
            this.ultraLabelSignalRange.Name = "ultraLabelSignalRange";
            // 
            // ultraLabelSignalSourceValue
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabelSignalSourceValue.Appearance = appearance7;
            resources.ApplyResources(this.ultraLabelSignalSourceValue, "ultraLabelSignalSourceValue");
            this.tableLayoutPanelSettings.SetColumnSpan(this.ultraLabelSignalSourceValue, 3);
            this.ultraLabelSignalSourceValue.Name = "ultraLabelSignalSourceValue";
            // 
            // ultraLabelSelectedSignalValue
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.ultraLabelSelectedSignalValue.Appearance = appearance8;
            resources.ApplyResources(this.ultraLabelSelectedSignalValue, "ultraLabelSelectedSignalValue");
            this.tableLayoutPanelSettings.SetColumnSpan(this.ultraLabelSelectedSignalValue, 3);
            this.ultraLabelSelectedSignalValue.Name = "ultraLabelSelectedSignalValue";
            // 
            // ultraLabelSignalRangeValue
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.ultraLabelSignalRangeValue.Appearance = appearance9;
            resources.ApplyResources(this.ultraLabelSignalRangeValue, "ultraLabelSignalRangeValue");
            this.tableLayoutPanelSettings.SetColumnSpan(this.ultraLabelSignalRangeValue, 3);
            this.ultraLabelSignalRangeValue.Name = "ultraLabelSignalRangeValue";
            // 
            // AnalogOutPortSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxAnalogOutPortSettings);
            this.Name = "AnalogOutPortSettings";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutPortSettings)).EndInit();
            this.ultraGroupBoxAnalogOutPortSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditor1V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditor0V)).EndInit();
            this.tableLayoutPanelSettings.ResumeLayout(false);
            this.tableLayoutPanelSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogOutPortSettings;
        private System.Windows.Forms.BindingSource m_bindingSourceConfig;
        private System.Windows.Forms.BindingSource m_bindingSourceMethod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel0V;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1V;
        private Infragistics.Win.Misc.UltraLabel ultraLabel0VUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1VUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSignalDescription;
        private TallalorNumericEditor tallalorNumericEditor0V;
        private TallalorNumericEditor tallalorNumericEditor1V;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettings;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSourceModule;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSelectedSignal;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSignalRange;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSignalSourceValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSelectedSignalValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSignalRangeValue;
    }
}
