using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    partial class ValveConfig
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValveConfig));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinButtonVoltage = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinButtonCurrent = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinButtonStepLength = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraComboEditorValveType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelValveType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxValveGenericSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelValvePressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelValveGenericPositions = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorValveGenericPorts = new TallalorNumericEditor();
            this.ultraNumericEditorValveGenericPositions = new TallalorNumericEditor();
            this.ultraNumericEditorValveGenericPressure = new TallalorNumericEditor();
            this.ultraLabelValveGenericPorts = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelValveGenericPressure = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorValveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveGenericSettings)).BeginInit();
            this.ultraGroupBoxValveGenericSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValveGenericPorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValveGenericPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValveGenericPressure)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraComboEditorValveType
            // 
            resources.ApplyResources(this.ultraComboEditorValveType, "ultraComboEditorValveType");
            this.ultraComboEditorValveType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorValveType.MaxDropDownItems = 99;
            this.ultraComboEditorValveType.Name = "ultraComboEditorValveType";
            // 
            // ultraLabelValveType
            // 
            resources.ApplyResources(this.ultraLabelValveType, "ultraLabelValveType");
            resources.ApplyResources(appearance3, "appearance1");
            this.ultraLabelValveType.Appearance = appearance3;
            this.ultraLabelValveType.Name = "ultraLabelValveType";
            // 
            // ultraGroupBoxValveGenericSettings
            // 
            resources.ApplyResources(this.ultraGroupBoxValveGenericSettings, "ultraGroupBoxValveGenericSettings");
            this.ultraGroupBoxValveGenericSettings.Controls.Add(this.ultraLabelValvePressureUnit);
            this.ultraGroupBoxValveGenericSettings.Controls.Add(this.ultraLabelValveGenericPositions);
            this.ultraGroupBoxValveGenericSettings.Controls.Add(this.ultraNumericEditorValveGenericPorts);
            this.ultraGroupBoxValveGenericSettings.Controls.Add(this.ultraNumericEditorValveGenericPositions);
            this.ultraGroupBoxValveGenericSettings.Controls.Add(this.ultraNumericEditorValveGenericPressure);
            this.ultraGroupBoxValveGenericSettings.Controls.Add(this.ultraLabelValveGenericPorts);
            this.ultraGroupBoxValveGenericSettings.Controls.Add(this.ultraLabelValveGenericPressure);
            this.ultraGroupBoxValveGenericSettings.Name = "ultraGroupBoxValveGenericSettings";
            // 
            // ultraLabelValvePressureUnit
            // 
            resources.ApplyResources(this.ultraLabelValvePressureUnit, "ultraLabelValvePressureUnit");
            this.ultraLabelValvePressureUnit.Name = "ultraLabelValvePressureUnit";
            // 
            // ultraLabelValveGenericPositions
            // 
            resources.ApplyResources(this.ultraLabelValveGenericPositions, "ultraLabelValveGenericPositions");
            this.ultraLabelValveGenericPositions.Name = "ultraLabelValveGenericPositions";
            // 
            // ultraNumericEditorValveGenericPorts
            // 
            resources.ApplyResources(this.ultraNumericEditorValveGenericPorts, "ultraNumericEditorValveGenericPorts");
            this.ultraNumericEditorValveGenericPorts.ButtonsRight.Add(spinButtonVoltage);
            this.ultraNumericEditorValveGenericPorts.Increment = 1D;
            this.ultraNumericEditorValveGenericPorts.MaskInput = "nnnnnnnnn";
            this.ultraNumericEditorValveGenericPorts.MinValue = 0;
            this.ultraNumericEditorValveGenericPorts.Name = "ultraNumericEditorValveGenericPorts";
            this.ultraNumericEditorValveGenericPorts.PromptChar = ' ';
            // 
            // ultraNumericEditorValveGenericPositions
            // 
            resources.ApplyResources(this.ultraNumericEditorValveGenericPositions, "ultraNumericEditorValveGenericPositions");
            this.ultraNumericEditorValveGenericPositions.ButtonsRight.Add(spinButtonCurrent);
            this.ultraNumericEditorValveGenericPositions.Increment = 1D;
            this.ultraNumericEditorValveGenericPositions.MaskInput = "nnnnnnnnn";
            this.ultraNumericEditorValveGenericPositions.MinValue = 0;
            this.ultraNumericEditorValveGenericPositions.Name = "ultraNumericEditorValveGenericPositions";
            this.ultraNumericEditorValveGenericPositions.PromptChar = ' ';
            // 
            // ultraNumericEditorValveGenericPressure
            // 
            resources.ApplyResources(this.ultraNumericEditorValveGenericPressure, "ultraNumericEditorValveGenericPressure");
            this.ultraNumericEditorValveGenericPressure.ButtonsRight.Add(spinButtonStepLength);
            this.ultraNumericEditorValveGenericPressure.Increment = 100D;
            this.ultraNumericEditorValveGenericPressure.MaskInput = "nnnnnnnnn";
            this.ultraNumericEditorValveGenericPressure.MinValue = 0;
            this.ultraNumericEditorValveGenericPressure.Name = "ultraNumericEditorValveGenericPressure";
            this.ultraNumericEditorValveGenericPressure.PromptChar = ' ';
            // 
            // ultraLabelValveGenericPorts
            // 
            resources.ApplyResources(this.ultraLabelValveGenericPorts, "ultraLabelValveGenericPorts");
            this.ultraLabelValveGenericPorts.Name = "ultraLabelValveGenericPorts";
            // 
            // ultraLabelValveGenericPressure
            // 
            resources.ApplyResources(this.ultraLabelValveGenericPressure, "ultraLabelValveGenericPressure");
            this.ultraLabelValveGenericPressure.Name = "ultraLabelValveGenericPressure";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBoxValveGenericSettings);
            this.panel1.Controls.Add(this.ultraComboEditorValveType);
            this.panel1.Controls.Add(this.ultraLabelValveType);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ValveConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(345, 140);
            this.Name = "ValveConfig";
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorValveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxValveGenericSettings)).EndInit();
            this.ultraGroupBoxValveGenericSettings.ResumeLayout(false);
            this.ultraGroupBoxValveGenericSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValveGenericPorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValveGenericPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorValveGenericPressure)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorValveType;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValveType;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxValveGenericSettings;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValvePressureUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValveGenericPositions;
        private TallalorNumericEditor ultraNumericEditorValveGenericPorts;
        private TallalorNumericEditor ultraNumericEditorValveGenericPositions;
        private TallalorNumericEditor ultraNumericEditorValveGenericPressure;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValveGenericPorts;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValveGenericPressure;
        private System.Windows.Forms.Panel panel1;
    }
}
