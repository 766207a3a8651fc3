namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class PumpSolvents2Type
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents2Type));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboSolventTypeB = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraComboSolventTypeA = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraTextEditorSolventAName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventBName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventAName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.ultraComboSolventTypeB);
            this.SolventsGroupBox.Controls.Add(this.ultraComboSolventTypeA);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventAName);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventBName);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // ultraComboSolventTypeB
            // 
            resources.ApplyResources(this.ultraComboSolventTypeB, "ultraComboSolventTypeB");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSolventTypeB.DisplayLayout.Appearance = appearance1;
            this.ultraComboSolventTypeB.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSolventTypeB.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventTypeB.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventTypeB.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboSolventTypeB.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventTypeB.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboSolventTypeB.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSolventTypeB.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSolventTypeB.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSolventTypeB.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboSolventTypeB.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSolventTypeB.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventTypeB.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSolventTypeB.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboSolventTypeB.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraComboSolventTypeB.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventTypeB.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboSolventTypeB.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboSolventTypeB.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.ultraComboSolventTypeB.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSolventTypeB.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboSolventTypeB.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSolventTypeB.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboSolventTypeB.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSolventTypeB.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSolventTypeB.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraComboSolventTypeB.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboSolventTypeB.LimitToList = true;
            this.ultraComboSolventTypeB.MaxDropDownItems = 99;
            this.ultraComboSolventTypeB.Name = "ultraComboSolventTypeB";
            // 
            // ultraComboSolventTypeA
            // 
            resources.ApplyResources(this.ultraComboSolventTypeA, "ultraComboSolventTypeA");
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSolventTypeA.DisplayLayout.Appearance = appearance13;
            this.ultraComboSolventTypeA.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSolventTypeA.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventTypeA.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventTypeA.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ultraComboSolventTypeA.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventTypeA.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ultraComboSolventTypeA.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSolventTypeA.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSolventTypeA.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSolventTypeA.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultraComboSolventTypeA.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSolventTypeA.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventTypeA.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSolventTypeA.DisplayLayout.Override.CellAppearance = appearance20;
            this.ultraComboSolventTypeA.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraComboSolventTypeA.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventTypeA.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            this.ultraComboSolventTypeA.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultraComboSolventTypeA.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.ultraComboSolventTypeA.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSolventTypeA.DisplayLayout.Override.RowAppearance = appearance23;
            this.ultraComboSolventTypeA.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSolventTypeA.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultraComboSolventTypeA.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSolventTypeA.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSolventTypeA.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraComboSolventTypeA.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboSolventTypeA.LimitToList = true;
            this.ultraComboSolventTypeA.MaxDropDownItems = 99;
            this.ultraComboSolventTypeA.Name = "ultraComboSolventTypeA";
            // 
            // UltraTextEditorSolventAName
            // 
            resources.ApplyResources(this.UltraTextEditorSolventAName, "UltraTextEditorSolventAName");
            this.UltraTextEditorSolventAName.Name = "UltraTextEditorSolventAName";
            // 
            // UltraTextEditorSolventBName
            // 
            resources.ApplyResources(this.UltraTextEditorSolventBName, "UltraTextEditorSolventBName");
            this.UltraTextEditorSolventBName.Name = "UltraTextEditorSolventBName";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // ultraLabelPercentA
            // 
            resources.ApplyResources(this.ultraLabelPercentA, "ultraLabelPercentA");
            this.ultraLabelPercentA.Name = "ultraLabelPercentA";
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton1);
            this.UltraNumericEditorSolventB.Increment = 0D;
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            // 
            // ultraLabelB
            // 
            resources.ApplyResources(this.ultraLabelB, "ultraLabelB");
            this.ultraLabelB.Name = "ultraLabelB";
            // 
            // ultraLabelA
            // 
            resources.ApplyResources(this.ultraLabelA, "ultraLabelA");
            this.ultraLabelA.Name = "ultraLabelA";
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventA.CausesValidation = false;
            this.UltraNumericEditorSolventA.Increment = 0D;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            this.UltraNumericEditorSolventA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.None;
            this.UltraNumericEditorSolventA.TabStop = false;
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            // 
            // PumpSolvents2Type
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 100);
            this.Name = "PumpSolvents2Type";

            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventAName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventAName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventBName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentA;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelA;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventTypeB;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventTypeA;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent1;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent1SolventType;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent2;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent2SolventType;
        private System.ComponentModel.BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> m_solventTypeNames = new System.ComponentModel.BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
        private Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeDefinitions m_solventTypeDefinitions;

    }
}
