namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    partial class PumpMixerVolume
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpMixerVolume));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton NumInputButton_spinEditorButton = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.UltraGroupBoxMixerVolume = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboMixerVolumeType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraNumericEditorMixerVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelMixerVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxMixerVolume)).BeginInit();
            this.UltraGroupBoxMixerVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboMixerVolumeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMixerVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraGroupBoxMixerVolume
            // 
            this.UltraGroupBoxMixerVolume.Controls.Add(this.ultraComboMixerVolumeType);
            this.UltraGroupBoxMixerVolume.Controls.Add(this.ultraNumericEditorMixerVolume);
            this.UltraGroupBoxMixerVolume.Controls.Add(this.ultraLabelMixerVolumeUnit);
            resources.ApplyResources(this.UltraGroupBoxMixerVolume, "UltraGroupBoxMixerVolume");
            this.UltraGroupBoxMixerVolume.MinimumSize = new System.Drawing.Size(190, 66);
            this.UltraGroupBoxMixerVolume.Name = "UltraGroupBoxMixerVolume";
            // 
            // ultraComboMixerVolumeType
            // 
            resources.ApplyResources(this.ultraComboMixerVolumeType, "ultraComboMixerVolumeType");
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboMixerVolumeType.DisplayLayout.Appearance = appearance3;
            this.ultraComboMixerVolumeType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboMixerVolumeType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboMixerVolumeType.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboMixerVolumeType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraComboMixerVolumeType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboMixerVolumeType.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboMixerVolumeType.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboMixerVolumeType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "";
            this.ultraComboMixerVolumeType.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.RowAppearance = appearance9;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboMixerVolumeType.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraComboMixerVolumeType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboMixerVolumeType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboMixerVolumeType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboMixerVolumeType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboMixerVolumeType.MaxDropDownItems = 99;
            this.ultraComboMixerVolumeType.Name = "ultraComboMixerVolumeType";
            // 
            // ultraNumericEditorMixerVolume
            // 
            resources.ApplyResources(this.ultraNumericEditorMixerVolume, "ultraNumericEditorMixerVolume");
            this.ultraNumericEditorMixerVolume.ButtonsRight.Add(NumInputButton_spinEditorButton);
            this.ultraNumericEditorMixerVolume.Increment = 0D;
            this.ultraNumericEditorMixerVolume.MaskInput = "nnnn";
            this.ultraNumericEditorMixerVolume.Name = "ultraNumericEditorMixerVolume";
            this.ultraNumericEditorMixerVolume.PromptChar = ' ';
            // 
            // ultraLabelMixerVolumeUnit
            // 
            resources.ApplyResources(this.ultraLabelMixerVolumeUnit, "ultraLabelMixerVolumeUnit");
            this.ultraLabelMixerVolumeUnit.Name = "ultraLabelMixerVolumeUnit";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraGroupBoxMixerVolume);
            this.MinimumSize = new System.Drawing.Size(356, 65);
            this.Name = "PumpMixerVolume";
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxMixerVolume)).EndInit();
            this.UltraGroupBoxMixerVolume.ResumeLayout(false);
            this.UltraGroupBoxMixerVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboMixerVolumeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMixerVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox UltraGroupBoxMixerVolume;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorMixerVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMixerVolumeUnit;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboMixerVolumeType;
    }
}
