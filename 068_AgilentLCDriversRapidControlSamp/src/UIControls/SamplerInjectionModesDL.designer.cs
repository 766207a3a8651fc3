namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
    partial class SamplerInjectionModesDL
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplerInjectionModesDL));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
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
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxInjection = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanelInjection = new System.Windows.Forms.TableLayoutPanel();
            this.ultraComboLoop = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelLoop = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelLoopVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetInjectionMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraOptionSetLoopFilling = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraNumericEditorInjectionVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorOverfillFactor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxNeedleWash = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelRepeatUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraNumericEditorRepeat = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelMode = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelRepeat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTimeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelLocation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorTime = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraComboVialType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInjection)).BeginInit();
            this.ultraGroupBoxInjection.SuspendLayout();
            this.tableLayoutPanelInjection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetInjectionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLoopFilling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorInjectionVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorOverfillFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNeedleWash)).BeginInit();
            this.ultraGroupBoxNeedleWash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboVialType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxInjection
            // 
            this.ultraGroupBoxInjection.Controls.Add(this.tableLayoutPanelInjection);
            resources.ApplyResources(this.ultraGroupBoxInjection, "ultraGroupBoxInjection");
            this.ultraGroupBoxInjection.Name = "ultraGroupBoxInjection";
            // 
            // tableLayoutPanelInjection
            // 
            this.tableLayoutPanelInjection.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelInjection, "tableLayoutPanelInjection");
            this.tableLayoutPanelInjection.Controls.Add(this.ultraComboLoop, 2, 1);
            this.tableLayoutPanelInjection.Controls.Add(this.ultraLabelLoop, 1, 1);
            this.tableLayoutPanelInjection.Controls.Add(this.ultraLabelLoopVolume, 2, 2);
            this.tableLayoutPanelInjection.Controls.Add(this.ultraOptionSetInjectionMode, 1, 7);
            this.tableLayoutPanelInjection.Controls.Add(this.ultraOptionSetLoopFilling, 1, 4);
            this.tableLayoutPanelInjection.Controls.Add(this.ultraNumericEditorInjectionVolume, 4, 4);
            this.tableLayoutPanelInjection.Controls.Add(this.tallalorNumericEditorOverfillFactor, 4, 5);
            this.tableLayoutPanelInjection.Controls.Add(this.ultraLabelVolumeUnit, 5, 4);
            this.tableLayoutPanelInjection.Name = "tableLayoutPanelInjection";
            // 
            // ultraComboLoop
            // 
            appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboLoop.DisplayLayout.GroupByBox.Appearance = appearance;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboLoop.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraComboLoop.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboLoop.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboLoop.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboLoop.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultraComboLoop.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboLoop.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboLoop.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboLoop.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultraComboLoop.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboLoop.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboLoop.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            resources.ApplyResources(appearance9, "appearance9");
            this.ultraComboLoop.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultraComboLoop.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboLoop.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboLoop.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraComboLoop.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboLoop.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultraComboLoop.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            this.ultraComboLoop.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboLoop.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboLoop, "ultraComboLoop");
            this.ultraComboLoop.MaxDropDownItems = 99;
            this.ultraComboLoop.Name = "ultraComboLoop";
            // 
            // ultraLabelLoop
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.ultraLabelLoop.Appearance = appearance12;
            resources.ApplyResources(this.ultraLabelLoop, "ultraLabelLoop");
            this.ultraLabelLoop.Name = "ultraLabelLoop";
            // 
            // ultraLabelLoopVolume
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.ultraLabelLoopVolume.Appearance = appearance13;
            resources.ApplyResources(this.ultraLabelLoopVolume, "ultraLabelLoopVolume");
            this.ultraLabelLoopVolume.Name = "ultraLabelLoopVolume";
            // 
            // ultraOptionSetInjectionMode
            // 
            this.ultraOptionSetInjectionMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.tableLayoutPanelInjection.SetColumnSpan(this.ultraOptionSetInjectionMode, 4);
            valueListItem3.DataValue = "1";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "2";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.ultraOptionSetInjectionMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetInjectionMode.ItemSpacingVertical = 9;
            resources.ApplyResources(this.ultraOptionSetInjectionMode, "ultraOptionSetInjectionMode");
            this.ultraOptionSetInjectionMode.Name = "ultraOptionSetInjectionMode";
            this.ultraOptionSetInjectionMode.TextIndentation = 10;
            // 
            // ultraOptionSetLoopFilling
            // 
            this.ultraOptionSetLoopFilling.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.tableLayoutPanelInjection.SetColumnSpan(this.ultraOptionSetLoopFilling, 3);
            resources.ApplyResources(this.ultraOptionSetLoopFilling, "ultraOptionSetLoopFilling");
            valueListItem1.DataValue = "1";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetLoopFilling.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetLoopFilling.ItemSpacingVertical = 9;
            this.ultraOptionSetLoopFilling.Name = "ultraOptionSetLoopFilling";
            this.tableLayoutPanelInjection.SetRowSpan(this.ultraOptionSetLoopFilling, 2);
            this.ultraOptionSetLoopFilling.TextIndentation = 10;
            // 
            // ultraNumericEditorInjectionVolume
            // 
            this.ultraNumericEditorInjectionVolume.ButtonsRight.Add(spinEditorButton1);
            resources.ApplyResources(this.ultraNumericEditorInjectionVolume, "ultraNumericEditorInjectionVolume");
            this.ultraNumericEditorInjectionVolume.Increment = 0D;
            this.ultraNumericEditorInjectionVolume.MaskInput = "{double:5.2}";
            this.ultraNumericEditorInjectionVolume.Name = "ultraNumericEditorInjectionVolume";
            this.ultraNumericEditorInjectionVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorInjectionVolume.PromptChar = ' ';
            // 
            // tallalorNumericEditorOverfillFactor
            // 
            this.tallalorNumericEditorOverfillFactor.ButtonsRight.Add(spinEditorButton2);
            resources.ApplyResources(this.tallalorNumericEditorOverfillFactor, "tallalorNumericEditorOverfillFactor");
            this.tallalorNumericEditorOverfillFactor.Increment = 0D;
            this.tallalorNumericEditorOverfillFactor.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorOverfillFactor.Name = "tallalorNumericEditorOverfillFactor";
            this.tallalorNumericEditorOverfillFactor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorOverfillFactor.PromptChar = ' ';
            // 
            // ultraLabelVolumeUnit
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraLabelVolumeUnit.Appearance = appearance14;
            resources.ApplyResources(this.ultraLabelVolumeUnit, "ultraLabelVolumeUnit");
            this.ultraLabelVolumeUnit.Name = "ultraLabelVolumeUnit";
            // 
            // ultraGroupBoxNeedleWash
            // 
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraLabelRepeatUnit);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraTextEditorLocation);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraNumericEditorRepeat);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraLabelMode);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraLabelRepeat);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraLabelTimeUnit);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraLabelTime);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraLabelLocation);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraNumericEditorTime);
            this.ultraGroupBoxNeedleWash.Controls.Add(this.ultraComboVialType);
            resources.ApplyResources(this.ultraGroupBoxNeedleWash, "ultraGroupBoxNeedleWash");
            this.ultraGroupBoxNeedleWash.Name = "ultraGroupBoxNeedleWash";
            // 
            // ultraLabelRepeatUnit
            // 
            resources.ApplyResources(this.ultraLabelRepeatUnit, "ultraLabelRepeatUnit");
            this.ultraLabelRepeatUnit.Name = "ultraLabelRepeatUnit";
            // 
            // ultraTextEditorLocation
            // 
            resources.ApplyResources(this.ultraTextEditorLocation, "ultraTextEditorLocation");
            this.ultraTextEditorLocation.Name = "ultraTextEditorLocation";
            // 
            // ultraNumericEditorRepeat
            // 
            resources.ApplyResources(this.ultraNumericEditorRepeat, "ultraNumericEditorRepeat");
            this.ultraNumericEditorRepeat.ButtonsRight.Add(spinEditorButton3);
            this.ultraNumericEditorRepeat.Increment = 0D;
            this.ultraNumericEditorRepeat.MaskInput = "nnnn";
            this.ultraNumericEditorRepeat.Name = "ultraNumericEditorRepeat";
            this.ultraNumericEditorRepeat.PromptChar = ' ';
            // 
            // ultraLabelMode
            // 
            resources.ApplyResources(this.ultraLabelMode, "ultraLabelMode");
            resources.ApplyResources(appearance15, "appearance15");
            this.ultraLabelMode.Appearance = appearance15;
            this.ultraLabelMode.Name = "ultraLabelMode";
            // 
            // ultraLabelRepeat
            // 
            resources.ApplyResources(this.ultraLabelRepeat, "ultraLabelRepeat");
            resources.ApplyResources(appearance16, "appearance16");
            this.ultraLabelRepeat.Appearance = appearance16;
            this.ultraLabelRepeat.Name = "ultraLabelRepeat";
            // 
            // ultraLabelTimeUnit
            // 
            resources.ApplyResources(this.ultraLabelTimeUnit, "ultraLabelTimeUnit");
            this.ultraLabelTimeUnit.Name = "ultraLabelTimeUnit";
            // 
            // ultraLabelTime
            // 
            resources.ApplyResources(this.ultraLabelTime, "ultraLabelTime");
            resources.ApplyResources(appearance17, "appearance17");
            this.ultraLabelTime.Appearance = appearance17;
            this.ultraLabelTime.Name = "ultraLabelTime";
            // 
            // ultraLabelLocation
            // 
            resources.ApplyResources(this.ultraLabelLocation, "ultraLabelLocation");
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabelLocation.Appearance = appearance18;
            this.ultraLabelLocation.Name = "ultraLabelLocation";
            // 
            // ultraNumericEditorTime
            // 
            resources.ApplyResources(this.ultraNumericEditorTime, "ultraNumericEditorTime");
            this.ultraNumericEditorTime.ButtonsRight.Add(spinEditorButton4);
            this.ultraNumericEditorTime.Increment = 0D;
            this.ultraNumericEditorTime.MaskInput = "{double:5.1}";
            this.ultraNumericEditorTime.Name = "ultraNumericEditorTime";
            this.ultraNumericEditorTime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTime.PromptChar = ' ';
            // 
            // ultraComboVialType
            // 
            resources.ApplyResources(this.ultraComboVialType, "ultraComboVialType");
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboVialType.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboVialType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ultraComboVialType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboVialType.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboVialType.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboVialType.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.ultraComboVialType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboVialType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboVialType.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboVialType.DisplayLayout.Override.CellAppearance = appearance25;
            this.ultraComboVialType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboVialType.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboVialType.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            resources.ApplyResources(appearance27, "appearance27");
            this.ultraComboVialType.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ultraComboVialType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboVialType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboVialType.DisplayLayout.Override.RowAppearance = appearance28;
            this.ultraComboVialType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboVialType.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.ultraComboVialType.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            this.ultraComboVialType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboVialType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboVialType.MaxDropDownItems = 99;
            this.ultraComboVialType.Name = "ultraComboVialType";
            // 
            // SamplerInjectionModesDL
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxNeedleWash);
            this.Controls.Add(this.ultraGroupBoxInjection);
            this.MinimumSize = new System.Drawing.Size(400, 360);
            this.Name = "SamplerInjectionModesDL";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInjection)).EndInit();
            this.ultraGroupBoxInjection.ResumeLayout(false);
            this.tableLayoutPanelInjection.ResumeLayout(false);
            this.tableLayoutPanelInjection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetInjectionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLoopFilling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorInjectionVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorOverfillFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNeedleWash)).EndInit();
            this.ultraGroupBoxNeedleWash.ResumeLayout(false);
            this.ultraGroupBoxNeedleWash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboVialType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxInjection;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolumeUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorInjectionVolume;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetInjectionMode;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNeedleWash;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRepeatUnit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorLocation;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorRepeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMode;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRepeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTimeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLocation;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTime;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboVialType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInjection;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLoop;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboLoop;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLoopVolume;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetLoopFilling;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorOverfillFactor;
    }
}
