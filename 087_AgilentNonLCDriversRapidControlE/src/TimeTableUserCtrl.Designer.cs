namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    partial class TimeTableUserCtrl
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TimetableEntry", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Time");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeTableUserCtrl));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Function", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter");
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
            this.TimeTableUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButtonClearAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonPaste = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCut = new Infragistics.Win.Misc.UltraButton();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItemAdd = new System.Windows.Forms.MenuItem();
            this.menuItemRemove = new System.Windows.Forms.MenuItem();
            this.menuItemClearAll = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.TimeTableUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).BeginInit();
            this.ultraGroupBoxButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeTableUltraGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TimeTableUltraGrid.DisplayLayout.Appearance = appearance1;
            this.TimeTableUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.DefaultCellValue = "0";
            resources.ApplyResources(ultraGridColumn2, "ultraGridColumn2");
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RevertValue;
            ultraGridColumn2.MaxWidth = 70;
            ultraGridColumn2.MinWidth = 60;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Disallow;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 16);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(79, 24);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 60;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.MaxWidth = 250;
            ultraGridColumn3.MinWidth = 250;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 16);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(105, 24);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 250;
            ultraGridColumn4.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.MinWidth = 50;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(297, 16);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(98, 24);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Width = 367;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.TimeTableUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.TimeTableUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TimeTableUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.TimeTableUltraGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.HideRowSelector;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.TimeTableUltraGrid.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.TimeTableUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TimeTableUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TimeTableUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TimeTableUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.TimeTableUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TimeTableUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.TimeTableUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TimeTableUltraGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.TimeTableUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TimeTableUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.TimeTableUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.TimeTableUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.TimeTableUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TimeTableUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.TimeTableUltraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.TimeTableUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.TimeTableUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.TimeTableUltraGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsOnly;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TimeTableUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.TimeTableUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.TimeTableUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.TimeTableUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TimeTableUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.TimeTableUltraGrid, "TimeTableUltraGrid");
            this.TimeTableUltraGrid.Name = "TimeTableUltraGrid";
            this.TimeTableUltraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.TimeTableUltraGrid_BeforeCellUpdate);
            this.TimeTableUltraGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TimeTableUltraGrid_KeyUp);
            this.TimeTableUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TimeTableUltraGrid_InitializeLayout);
            this.TimeTableUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.TimeTableUltraGrid_AfterSelectChange);
            this.TimeTableUltraGrid.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TimeTableUltraGrid_CellListSelect);
            this.TimeTableUltraGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TimeTableUltraGrid_AfterCellListCloseUp);
            this.TimeTableUltraGrid.AfterEnterEditMode += new System.EventHandler(this.TimeTableUltraGrid_AfterEnterEditMode);
            this.TimeTableUltraGrid.AfterRowActivate += new System.EventHandler(this.TimeTableUltraGrid_AfterRowActivate);
            this.TimeTableUltraGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.TimeTableUltraGrid_AfterRowUpdate);
            this.TimeTableUltraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeTableUltraGrid_KeyPress);
            this.TimeTableUltraGrid.AfterCellActivate += new System.EventHandler(this.TimeTableUltraGrid_AfterCellActivate);
            // 
            // ultraButtonClearAll
            // 
            resources.ApplyResources(this.ultraButtonClearAll, "ultraButtonClearAll");
            this.ultraButtonClearAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButtonClearAll.Name = "ultraButtonClearAll";
            this.ultraButtonClearAll.Click += new System.EventHandler(this.btClear_Click);
            // 
            // ultraButtonRemove
            // 
            resources.ApplyResources(this.ultraButtonRemove, "ultraButtonRemove");
            this.ultraButtonRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.ultraButtonRemove.Click += new System.EventHandler(this.btRemove_Click);
            // 
            // ultraButtonAdd
            // 
            this.ultraButtonAdd.AcceptsFocus = false;
            resources.ApplyResources(this.ultraButtonAdd, "ultraButtonAdd");
            this.ultraButtonAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButtonAdd.Name = "ultraButtonAdd";
            this.ultraButtonAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // ultraGroupBoxButtons
            // 
            this.ultraGroupBoxButtons.Controls.Add(this.ultraTextEditor1);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonPaste);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonCopy);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonCut);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonAdd);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonRemove);
            this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonClearAll);
            resources.ApplyResources(this.ultraGroupBoxButtons, "ultraGroupBoxButtons");
            this.ultraGroupBoxButtons.Name = "ultraGroupBoxButtons";
            // 
            // ultraTextEditor1
            // 
            resources.ApplyResources(this.ultraTextEditor1, "ultraTextEditor1");
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            // 
            // ultraButtonPaste
            // 
            resources.ApplyResources(this.ultraButtonPaste, "ultraButtonPaste");
            this.ultraButtonPaste.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButtonPaste.Name = "ultraButtonPaste";
            this.ultraButtonPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
            // 
            // ultraButtonCopy
            // 
            resources.ApplyResources(this.ultraButtonCopy, "ultraButtonCopy");
            this.ultraButtonCopy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButtonCopy.Name = "ultraButtonCopy";
            this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // ultraButtonCut
            // 
            resources.ApplyResources(this.ultraButtonCut, "ultraButtonCut");
            this.ultraButtonCut.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButtonCut.Name = "ultraButtonCut";
            this.ultraButtonCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemAdd,
            this.menuItemRemove,
            this.menuItemClearAll,
            this.menuItem1,
            this.menuItemCut,
            this.menuItemCopy,
            this.menuItemPaste});
            // 
            // menuItemAdd
            // 
            this.menuItemAdd.Index = 0;
            resources.ApplyResources(this.menuItemAdd, "menuItemAdd");
            this.menuItemAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Index = 1;
            resources.ApplyResources(this.menuItemRemove, "menuItemRemove");
            this.menuItemRemove.Click += new System.EventHandler(this.btRemove_Click);
            // 
            // menuItemClearAll
            // 
            this.menuItemClearAll.Index = 2;
            resources.ApplyResources(this.menuItemClearAll, "menuItemClearAll");
            this.menuItemClearAll.Click += new System.EventHandler(this.btClear_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // menuItemCut
            // 
            this.menuItemCut.Index = 4;
            resources.ApplyResources(this.menuItemCut, "menuItemCut");
            this.menuItemCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Index = 5;
            resources.ApplyResources(this.menuItemCopy, "menuItemCopy");
            this.menuItemCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Index = 6;
            resources.ApplyResources(this.menuItemPaste, "menuItemPaste");
            this.menuItemPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
            // 
            // TimeTableUserCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TimeTableUltraGrid);
            this.Controls.Add(this.ultraGroupBoxButtons);
            this.Name = "TimeTableUserCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.TimeTableUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).EndInit();
            this.ultraGroupBoxButtons.ResumeLayout(false);
            this.ultraGroupBoxButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid;
        private Infragistics.Win.Misc.UltraButton ultraButtonClearAll;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemove;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxButtons;
        private Infragistics.Win.Misc.UltraButton ultraButtonPaste;
        private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
        private Infragistics.Win.Misc.UltraButton ultraButtonCut;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem menuItemAdd;
        private System.Windows.Forms.MenuItem menuItemRemove;
        private System.Windows.Forms.MenuItem menuItemClearAll;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemPaste;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
    }
}
