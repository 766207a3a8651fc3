namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class ISETDescriptionList
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ISETDescriptionList));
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
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ISETDescriptionGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraButtonExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonImport = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderISETDescriptionsListUI = new System.Windows.Forms.HelpProvider();
            this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItemRemove = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemImport = new System.Windows.Forms.MenuItem();
            this.menuItemExport = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ISETDescriptionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.helpProviderISETDescriptionsListUI.SetHelpKeyword(this.ultraButtonOk, resources.GetString("ultraButtonOk.HelpKeyword"));
            this.helpProviderISETDescriptionsListUI.SetHelpNavigator(this.ultraButtonOk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.helpProviderISETDescriptionsListUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderISETDescriptionsListUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ISETDescriptionGrid
            // 
            resources.ApplyResources(this.ISETDescriptionGrid, "ISETDescriptionGrid");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ISETDescriptionGrid.DisplayLayout.Appearance = appearance1;
            this.ISETDescriptionGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ISETDescriptionGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ISETDescriptionGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendRowSelector;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ISETDescriptionGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ISETDescriptionGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ISETDescriptionGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ISETDescriptionGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ISETDescriptionGrid.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.ISETDescriptionGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ISETDescriptionGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ISETDescriptionGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ISETDescriptionGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ISETDescriptionGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ISETDescriptionGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ISETDescriptionGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ISETDescriptionGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ISETDescriptionGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ISETDescriptionGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ISETDescriptionGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ISETDescriptionGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ISETDescriptionGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ISETDescriptionGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ISETDescriptionGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ISETDescriptionGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ISETDescriptionGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsOnly;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ISETDescriptionGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ISETDescriptionGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ISETDescriptionGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ISETDescriptionGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ISETDescriptionGrid.DisplayLayout.UseFixedHeaders = true;
            this.ISETDescriptionGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.helpProviderISETDescriptionsListUI.SetHelpKeyword(this.ISETDescriptionGrid, resources.GetString("ISETDescriptionGrid.HelpKeyword"));
            this.helpProviderISETDescriptionsListUI.SetHelpNavigator(this.ISETDescriptionGrid, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ISETDescriptionGrid.HelpNavigator"))));
            this.ISETDescriptionGrid.Name = "ISETDescriptionGrid";
            this.ISETDescriptionGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.ISETDescriptionGrid.AfterCellActivate += new System.EventHandler(this.ISETDescriptionGridAfterCellActivate);
            this.ISETDescriptionGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ISETDescriptionGridInitializeLayout);
            this.ISETDescriptionGrid.AfterRowActivate += new System.EventHandler(this.ISETDescriptionGridAfterRowActivate);
            this.ISETDescriptionGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ISETDescriptionGridAfterSelectChange);
            this.ISETDescriptionGrid.Validated += new System.EventHandler(this.ISETDescriptionGridValidated);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeDefinitions);
            // 
            // ultraButtonExport
            // 
            resources.ApplyResources(this.ultraButtonExport, "ultraButtonExport");
            this.ultraButtonExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.helpProviderISETDescriptionsListUI.SetHelpKeyword(this.ultraButtonExport, resources.GetString("ultraButtonExport.HelpKeyword"));
            this.helpProviderISETDescriptionsListUI.SetHelpNavigator(this.ultraButtonExport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonExport.HelpNavigator"))));
            this.ultraButtonExport.Name = "ultraButtonExport";
            this.ultraButtonExport.Click += new System.EventHandler(this.ultraButtonExport_Click);
            // 
            // ultraButtonImport
            // 
            resources.ApplyResources(this.ultraButtonImport, "ultraButtonImport");
            this.ultraButtonImport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.helpProviderISETDescriptionsListUI.SetHelpKeyword(this.ultraButtonImport, resources.GetString("ultraButtonImport.HelpKeyword"));
            this.helpProviderISETDescriptionsListUI.SetHelpNavigator(this.ultraButtonImport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonImport.HelpNavigator"))));
            this.ultraButtonImport.Name = "ultraButtonImport";
            this.ultraButtonImport.Click += new System.EventHandler(this.ultraButtonImport_Click);
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.helpProviderISETDescriptionsListUI.SetHelpKeyword(this.ultraButtonHelp, resources.GetString("ultraButtonHelp.HelpKeyword"));
            this.helpProviderISETDescriptionsListUI.SetHelpNavigator(this.ultraButtonHelp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonHelp.HelpNavigator"))));
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // helpProviderISETDescriptionsListUI
            // 
            resources.ApplyResources(this.helpProviderISETDescriptionsListUI, "helpProviderISETDescriptionsListUI");
            // 
            // ultraButtonRemove
            // 
            resources.ApplyResources(this.ultraButtonRemove, "ultraButtonRemove");
            this.ultraButtonRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.helpProviderISETDescriptionsListUI.SetHelpKeyword(this.ultraButtonRemove, resources.GetString("ultraButtonRemove.HelpKeyword"));
            this.helpProviderISETDescriptionsListUI.SetHelpNavigator(this.ultraButtonRemove, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonRemove.HelpNavigator"))));
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.ultraButtonRemove.Click += new System.EventHandler(this.ultraButtonRemove_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemRemove,
            this.menuItem1,
            this.menuItemImport,
            this.menuItemExport});
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Index = 0;
            resources.ApplyResources(this.menuItemRemove, "menuItemRemove");
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // menuItemImport
            // 
            this.menuItemImport.Index = 2;
            resources.ApplyResources(this.menuItemImport, "menuItemImport");
            this.menuItemImport.Click += new System.EventHandler(this.menuItemImport_Click);
            // 
            // menuItemExport
            // 
            this.menuItemExport.Index = 3;
            resources.ApplyResources(this.menuItemExport, "menuItemExport");
            this.menuItemExport.Click += new System.EventHandler(this.menuItemExport_Click);
            // 
            // ISETDescriptionList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraButtonRemove);
            this.Controls.Add(this.ultraButtonHelp);
            this.Controls.Add(this.ultraButtonExport);
            this.Controls.Add(this.ultraButtonImport);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOk);
            this.Controls.Add(this.ISETDescriptionGrid);
            this.helpProviderISETDescriptionsListUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderISETDescriptionsListUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MinimizeBox = false;
            this.Name = "ISETDescriptionList";
            this.helpProviderISETDescriptionsListUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SolventTypeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ISETDescriptionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        public Infragistics.Win.UltraWinGrid.UltraGrid ISETDescriptionGrid;
        private Infragistics.Win.Misc.UltraButton ultraButtonExport;
        private Infragistics.Win.Misc.UltraButton ultraButtonImport;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.HelpProvider helpProviderISETDescriptionsListUI;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem menuItemImport;
        private System.Windows.Forms.MenuItem menuItemExport;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemove;
        private System.Windows.Forms.MenuItem menuItemRemove;
        private System.Windows.Forms.MenuItem menuItem1;
    }
}
