namespace Agilent.LCDrivers.RapidControl.UIControls
{
    partial class AnalogOutput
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogOutput));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraNumericEditorZeroOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelZeroOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelAttenuation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelZeroOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboAttenuation = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelAttenuationUnit = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorZeroOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboAttenuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraNumericEditorZeroOffset
            // 
            resources.ApplyResources(this.ultraNumericEditorZeroOffset, "ultraNumericEditorZeroOffset");
            this.ultraNumericEditorZeroOffset.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorZeroOffset.Increment = 0D;
            this.ultraNumericEditorZeroOffset.MaskInput = "nnn";
            this.ultraNumericEditorZeroOffset.Name = "ultraNumericEditorZeroOffset";
            this.ultraNumericEditorZeroOffset.PromptChar = ' ';
            // 
            // ultraLabelZeroOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelZeroOffsetUnit, "ultraLabelZeroOffsetUnit");
            this.ultraLabelZeroOffsetUnit.Name = "ultraLabelZeroOffsetUnit";
            // 
            // ultraLabelAttenuation
            // 
            resources.ApplyResources(this.ultraLabelAttenuation, "ultraLabelAttenuation");
            resources.ApplyResources(appearance2, "appearance1");
            this.ultraLabelAttenuation.Appearance = appearance2;
            this.ultraLabelAttenuation.Name = "ultraLabelAttenuation";
            // 
            // ultraLabelZeroOffset
            // 
            resources.ApplyResources(this.ultraLabelZeroOffset, "ultraLabelZeroOffset");
            resources.ApplyResources(appearance3, "appearance2");
            this.ultraLabelZeroOffset.Appearance = appearance3;
            this.ultraLabelZeroOffset.Name = "ultraLabelZeroOffset";
            // 
            // ultraComboAttenuation
            // 
            this.ultraComboAttenuation.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(this.ultraComboAttenuation, "ultraComboAttenuation");
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboAttenuation.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboAttenuation.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultraComboAttenuation.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboAttenuation.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboAttenuation.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboAttenuation.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultraComboAttenuation.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboAttenuation.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboAttenuation.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboAttenuation.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultraComboAttenuation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboAttenuation.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboAttenuation.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            resources.ApplyResources(appearance12, "appearance11");
            this.ultraComboAttenuation.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultraComboAttenuation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboAttenuation.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboAttenuation.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultraComboAttenuation.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboAttenuation.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultraComboAttenuation.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Default;
            this.ultraComboAttenuation.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboAttenuation.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboAttenuation.MaxDropDownItems = 99;
            this.ultraComboAttenuation.Name = "ultraComboAttenuation";
            // 
            // ultraLabelAttenuationUnit
            // 
            resources.ApplyResources(this.ultraLabelAttenuationUnit, "ultraLabelAttenuationUnit");
            this.ultraLabelAttenuationUnit.Name = "ultraLabelAttenuationUnit";
            // 
            // AnalogOutput
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraLabelAttenuationUnit);
            this.Controls.Add(this.ultraLabelAttenuation);
            this.Controls.Add(this.ultraLabelZeroOffset);
            this.Controls.Add(this.ultraComboAttenuation);
            this.Controls.Add(this.ultraLabelZeroOffsetUnit);
            this.Controls.Add(this.ultraNumericEditorZeroOffset);
            this.Name = "AnalogOutput";
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorZeroOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboAttenuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource m_bindingSourceAnalogOutput;
        private TallalorNumericEditor ultraNumericEditorZeroOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelZeroOffsetUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelZeroOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAttenuation;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboAttenuation;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAttenuationUnit;

        private System.ComponentModel.BindingList<Agilent.DriverBase.DriverLibrary.
            DataBindingHelper.EnumerationValue> m_attenuationValues = new
            System.ComponentModel.BindingList<Agilent.DriverBase.DriverLibrary.
            DataBindingHelper.EnumerationValue>();
    }
}
