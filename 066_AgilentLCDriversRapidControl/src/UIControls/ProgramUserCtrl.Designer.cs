namespace Agilent.LCDrivers.RapidControl.UIControls
{
    partial class ProgramUserCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramUserCtrl));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProgramInstructions", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Function");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Default");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfigBO");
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
            this.ultraButtonClearAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonDelete = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAppend = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonInsert = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonPaste = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCut = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonMoveDown = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonMoveUp = new Infragistics.Win.Misc.UltraButton();
            this.ProgramUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItemAppend = new System.Windows.Forms.MenuItem();
            this.menuItemInsert = new System.Windows.Forms.MenuItem();
            this.menuItemDelete = new System.Windows.Forms.MenuItem();
            this.menuItemClearAll = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItemMoveUp = new System.Windows.Forms.MenuItem();
            this.menuItemMoveDown = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).BeginInit();
            this.ultraGroupBoxButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonClearAll
            // 
            resources.ApplyResources(this.ultraButtonClearAll, "ultraButtonClearAll");
            this.ultraButtonClearAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonClearAll.Name = "ultraButtonClearAll";
            this.ultraButtonClearAll.Click += new System.EventHandler(this.ultraButtonClear_Click);
            // 
            // ultraButtonDelete
            // 
            resources.ApplyResources(this.ultraButtonDelete, "ultraButtonDelete");
            this.ultraButtonDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonDelete.Name = "ultraButtonDelete";
            this.ultraButtonDelete.Click += new System.EventHandler(this.ultraButtonRemove_Click);
            // 
            // ultraButtonAppend
            // 
            resources.ApplyResources(this.ultraButtonAppend, "ultraButtonAppend");
            this.ultraButtonAppend.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonAppend.Name = "ultraButtonAppend";
            this.ultraButtonAppend.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // ultraGroupBoxButtons
            // 
            this.ultraGroupBoxButtons.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonInsert);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonPaste);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonCopy);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonCut);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonMoveDown);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonMoveUp);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonAppend);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonDelete);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonClearAll);
            resources.ApplyResources(this.ultraGroupBoxButtons, "ultraGroupBoxButtons");
            this.ultraGroupBoxButtons.Name = "ultraGroupBoxButtons";
            // 
            // ultraTextEditor1
            // 
            resources.ApplyResources(this.ultraTextEditor1, "ultraTextEditor1");
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            // 
            // ultraButtonInsert
            // 
            resources.ApplyResources(this.ultraButtonInsert, "ultraButtonInsert");
            this.ultraButtonInsert.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonInsert.Name = "ultraButtonInsert";
            this.ultraButtonInsert.Click += new System.EventHandler(this.ultraButtonInsert_Click);
            // 
            // ultraButtonPaste
            // 
            resources.ApplyResources(this.ultraButtonPaste, "ultraButtonPaste");
            this.ultraButtonPaste.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonPaste.Name = "ultraButtonPaste";
            this.ultraButtonPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
            // 
            // ultraButtonCopy
            // 
            resources.ApplyResources(this.ultraButtonCopy, "ultraButtonCopy");
            this.ultraButtonCopy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonCopy.Name = "ultraButtonCopy";
            this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // ultraButtonCut
            // 
            resources.ApplyResources(this.ultraButtonCut, "ultraButtonCut");
            this.ultraButtonCut.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonCut.Name = "ultraButtonCut";
            this.ultraButtonCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
            // 
            // ultraButtonMoveDown
            // 
            resources.ApplyResources(this.ultraButtonMoveDown, "ultraButtonMoveDown");
            this.ultraButtonMoveDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonMoveDown.Name = "ultraButtonMoveDown";
            this.ultraButtonMoveDown.Click += new System.EventHandler(this.ultraButtonMoveDown_Click);
            // 
            // ultraButtonMoveUp
            // 
            resources.ApplyResources(this.ultraButtonMoveUp, "ultraButtonMoveUp");
            this.ultraButtonMoveUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonMoveUp.Name = "ultraButtonMoveUp";
            this.ultraButtonMoveUp.Click += new System.EventHandler(this.ultraButtonMoveUp_Click);
            // 
            // ProgramUltraGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ProgramUltraGrid.DisplayLayout.Appearance = appearance1;
            this.ProgramUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(297, 16);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(98, 24);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Width = 569;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 16);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(105, 24);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 52;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 56;
            ultraGridColumn5.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ProgramUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ProgramUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ProgramUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ProgramUltraGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ProgramUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProgramUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ProgramUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProgramUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ProgramUltraGrid.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.ProgramUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ProgramUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProgramUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ProgramUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ProgramUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProgramUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ProgramUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ProgramUltraGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ProgramUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ProgramUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ProgramUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ProgramUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ProgramUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ProgramUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ProgramUltraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ProgramUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ProgramUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ProgramUltraGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ProgramUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ProgramUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ProgramUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ProgramUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ProgramUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.ProgramUltraGrid, "ProgramUltraGrid");
            this.ProgramUltraGrid.Name = "ProgramUltraGrid";
            this.ProgramUltraGrid.AfterCellActivate += new System.EventHandler(this.ProgramUltraGrid_AfterCellActivate);
            this.ProgramUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ProgramUltraGrid_InitializeLayout);
            this.ProgramUltraGrid.AfterEnterEditMode += new System.EventHandler(this.ProgramUltraGrid_AfterEnterEditMode);
            this.ProgramUltraGrid.AfterRowActivate += new System.EventHandler(this.ProgramUltraGrid_AfterCellActivate);
            this.ProgramUltraGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ProgramUltraGrid_AfterRowUpdate);
            this.ProgramUltraGrid.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ProgramUltraGrid_CellListSelect);
            this.ProgramUltraGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ProgramUltraGrid_AfterCellListCloseUp);
            this.ProgramUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ProgramUltraGrid_AfterSelectChange);
            this.ProgramUltraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ProgramUltraGrid_BeforeCellUpdate);
            this.ProgramUltraGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProgramUltraGrid_KeyUp);
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemAppend,
            this.menuItemInsert,
            this.menuItemDelete,
            this.menuItemClearAll,
            this.menuItem2,
            this.menuItemMoveUp,
            this.menuItemMoveDown,
            this.menuItem1,
            this.menuItemCut,
            this.menuItemCopy,
            this.menuItemPaste});
            // 
            // menuItemAppend
            // 
            this.menuItemAppend.Index = 0;
            resources.ApplyResources(this.menuItemAppend, "menuItemAppend");
            this.menuItemAppend.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // menuItemInsert
            // 
            this.menuItemInsert.Index = 1;
            resources.ApplyResources(this.menuItemInsert, "menuItemInsert");
            this.menuItemInsert.Click += new System.EventHandler(this.ultraButtonInsert_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Index = 2;
            resources.ApplyResources(this.menuItemDelete, "menuItemDelete");
            this.menuItemDelete.Click += new System.EventHandler(this.ultraButtonRemove_Click);
            // 
            // menuItemClearAll
            // 
            this.menuItemClearAll.Index = 3;
            resources.ApplyResources(this.menuItemClearAll, "menuItemClearAll");
            this.menuItemClearAll.Click += new System.EventHandler(this.ultraButtonClear_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 4;
            resources.ApplyResources(this.menuItem2, "menuItem2");
            // 
            // menuItemMoveUp
            // 
            this.menuItemMoveUp.Index = 5;
            resources.ApplyResources(this.menuItemMoveUp, "menuItemMoveUp");
            this.menuItemMoveUp.Click += new System.EventHandler(this.ultraButtonMoveUp_Click);
            // 
            // menuItemMoveDown
            // 
            this.menuItemMoveDown.Index = 6;
            resources.ApplyResources(this.menuItemMoveDown, "menuItemMoveDown");
            this.menuItemMoveDown.Click += new System.EventHandler(this.ultraButtonMoveDown_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 7;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // menuItemCut
            // 
            this.menuItemCut.Index = 8;
            resources.ApplyResources(this.menuItemCut, "menuItemCut");
            this.menuItemCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Index = 9;
            resources.ApplyResources(this.menuItemCopy, "menuItemCopy");
            this.menuItemCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Index = 10;
            resources.ApplyResources(this.menuItemPaste, "menuItemPaste");
            this.menuItemPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
            // 
            // ProgramUserCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProgramUltraGrid);
            this.Controls.Add(this.ultraGroupBoxButtons);
            this.Name = "ProgramUserCtrl";
            this.Load += new System.EventHandler(this.ProgramUserCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).EndInit();
            this.ultraGroupBoxButtons.ResumeLayout(false);
            this.ultraGroupBoxButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ultraButtonClearAll;
        private Infragistics.Win.Misc.UltraButton ultraButtonDelete;
        private Infragistics.Win.Misc.UltraButton ultraButtonAppend;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxButtons;
        private Infragistics.Win.UltraWinGrid.UltraGrid ProgramUltraGrid;
        private Infragistics.Win.Misc.UltraButton ultraButtonMoveDown;
        private Infragistics.Win.Misc.UltraButton ultraButtonMoveUp;
        private System.Windows.Forms.ContextMenu contextMenu;
        private Infragistics.Win.Misc.UltraButton ultraButtonPaste;
        private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
        private Infragistics.Win.Misc.UltraButton ultraButtonCut;
        private System.Windows.Forms.MenuItem menuItemAppend;
        private System.Windows.Forms.MenuItem menuItemInsert;
        private System.Windows.Forms.MenuItem menuItemDelete;
        private System.Windows.Forms.MenuItem menuItemClearAll;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItemMoveUp;
        private System.Windows.Forms.MenuItem menuItemMoveDown;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemPaste;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraButton ultraButtonInsert;
    }
}
