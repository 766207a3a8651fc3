namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class PumpSolventsSSV
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolventsSSV));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditorSolventB1Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventB2Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraOptionSetSolventB = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraTextEditorSolventA1Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventA2Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraOptionSetSolventA = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel10);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel11);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel12);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel9);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventB1Name);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventB2Name);
            this.SolventsGroupBox.Controls.Add(this.UltraOptionSetSolventB);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventA1Name);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventA2Name);
            this.SolventsGroupBox.Controls.Add(this.UltraOptionSetSolventA);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel7);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel3);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel2);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            // 
            // ultraLabel10
            // 
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // ultraLabel11
            // 
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            this.ultraLabel11.Name = "ultraLabel11";
            // 
            // ultraLabel12
            // 
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.ultraLabel12.Name = "ultraLabel12";
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // UltraTextEditorSolventB1Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventB1Name, "UltraTextEditorSolventB1Name");
            this.UltraTextEditorSolventB1Name.Name = "UltraTextEditorSolventB1Name";
            // 
            // UltraTextEditorSolventB2Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventB2Name, "UltraTextEditorSolventB2Name");
            this.UltraTextEditorSolventB2Name.Name = "UltraTextEditorSolventB2Name";
            // 
            // UltraOptionSetSolventB
            // 
            resources.ApplyResources(this.UltraOptionSetSolventB, "UltraOptionSetSolventB");
            this.UltraOptionSetSolventB.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "1";
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.UltraOptionSetSolventB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.UltraOptionSetSolventB.ItemSpacingVertical = 11;
            this.UltraOptionSetSolventB.Name = "UltraOptionSetSolventB";
            this.UltraOptionSetSolventB.TextIndentation = 10;
            // 
            // UltraTextEditorSolventA1Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventA1Name, "UltraTextEditorSolventA1Name");
            this.UltraTextEditorSolventA1Name.Name = "UltraTextEditorSolventA1Name";
            // 
            // UltraTextEditorSolventA2Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventA2Name, "UltraTextEditorSolventA2Name");
            this.UltraTextEditorSolventA2Name.Name = "UltraTextEditorSolventA2Name";
            // 
            // UltraOptionSetSolventA
            // 
            resources.ApplyResources(this.UltraOptionSetSolventA, "UltraOptionSetSolventA");
            this.UltraOptionSetSolventA.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem3.DataValue = "1";
            valueListItem4.DataValue = "2";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            this.UltraOptionSetSolventA.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.UltraOptionSetSolventA.ItemSpacingVertical = 11;
            this.UltraOptionSetSolventA.Name = "UltraOptionSetSolventA";
            this.UltraOptionSetSolventA.TextIndentation = 10;
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            this.UltraCheckEditorSolventB.CheckedChanged += new System.EventHandler(this.UltraCheckEditorSolventB_CheckedChanged);
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            this.UltraNumericEditorSolventB.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // PumpSolventsSSV
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 160);
            this.Name = "PumpSolventsSSV";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventA1Name;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventA2Name;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetSolventA;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventB1Name;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventB2Name;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;
    }
}
