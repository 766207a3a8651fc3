/*
 * Provides a time-table panel for editing one entry's valve position and position switch mode. The
 * constructor asks a virtual hook whether to use the left or right valve. That choice picks both
 * the position list and the help page. Both editors are bound through one binding source from the
 * base class, so each change is written straight back to the entry. On dispose, every binding in
 * the control tree is removed before the components are released.
 */
#region Using Directives

using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.FlexCube;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
    public class TTPosition : FlexCubeTTBase
    {
        /// <summary>
        /// The {0} slot takes "LV" or "RV". For example, the left valve gets
        /// "LC_FlexCube_Method_TTChangeLVPosition.htm".
        /// </summary>
        private const string DEFAULT_HELP_PAGE = "LC_FlexCube_Method_TTChange{0}Position.htm";

        private System.ComponentModel.IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel1;
        private UltraOptionSet ultraOptionSetSwitchMode;
        private HelpProvider helpProviderTTUI;
        private UltraCombo ultraComboPosition;

        public TTPosition(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            this.InitializeComponent();

            string helpTopic;
            // Because the hook is a virtual call, a subclass override decides here, even while the
            // base constructor is still running.
            if (this.GetIsLeftValveAssembly())
            {
                helpTopic = string.Format(TTPosition.DEFAULT_HELP_PAGE, "LV");
                this.ultraComboPosition.DataSource = ((FlexCubeMethod)entry.Root).ValveLeft.PositionDescription;
            }
            else
            {
                helpTopic = string.Format(TTPosition.DEFAULT_HELP_PAGE, "RV");
                this.ultraComboPosition.DataSource = ((FlexCubeMethod)entry.Root).ValveRight.PositionDescription;
            }
            
            // These keywords replace the ones InitializeComponent set from resources, so pressing
            // help on any control opens the page for the chosen valve.
            InitializeHelp(this.helpProviderTTUI, helpTopic);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, helpTopic);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraComboPosition, helpTopic);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, helpTopic);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetSwitchMode, helpTopic);

            // Both editors share this one source, so they read and write the same entry.
            BindingSource bindingSource = base.CreateBindingSource(entry);

            this.ultraOptionSetSwitchMode.DataSource =
                FlexCubeValveType.GetPositionSwitchModeStringList(true);
            this.ultraOptionSetSwitchMode.DisplayMember = "DisplayText";
            this.ultraOptionSetSwitchMode.ValueMember = "Value";
            // OnPropertyChanged writes PositionSwitchMode to the entry on every change, not only
            // when the control loses focus or is validated.
            this.ultraOptionSetSwitchMode.DataBindings.Add(new Binding(
                "Value", bindingSource, "PositionSwitchMode", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.ultraComboPosition.DisplayMember = "PositionNameAndDescription";
            this.ultraComboPosition.ValueMember = "Position";
            this.ultraComboPosition.DataBindings.Add(new Binding(
                "Value", bindingSource, "Position", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // This binding is one-way: with DataSourceUpdateMode.Never, the combo follows
            // PositionSpecified and is disabled when it is false, but the combo never writes
            // Enabled back to the entry.
            this.ultraComboPosition.DataBindings.Add(new Binding(
                "Enabled", bindingSource, "PositionSpecified", true,
                System.Windows.Forms.DataSourceUpdateMode.Never));

            // Columns only exist once DataSource is set, so the layout must be adapted after the
            // bindings.
            this.AdaptLayout(this.ultraComboPosition);
        }

        private bool GetIsLeftValveAssembly()
        {
            return this.OnGetIsLeftValveAssembly();
        }

        internal virtual bool OnGetIsLeftValveAssembly()
        {
            return true;
        }

        /// <summary>
        /// Shows only the name-and-description column, sized to the combo's width, and hides all
        /// other columns and the headers. This expects the data source to give the combo a first
        /// band.
        /// </summary>
        private void AdaptLayout(UltraCombo ultraCombo)
        {
            foreach (UltraGridColumn column in ultraCombo.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == "PositionNameAndDescription")
                {
                    column.Width = ultraCombo.Width;
                }
                else
                {
                    column.Hidden = true;
                }
            }
            ultraCombo.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }
        /// <summary>
        /// Clears children depth-first, then the control itself.
        /// </summary>
        private static void ClearDataBindings(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                ClearDataBindings(childControl);
            }
            control.DataBindings.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing bindings first stops the disposed controls from reading or writing the
                // entry.
                ClearDataBindings(this);

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, text and help navigation come from the resource file. The help keywords set here
        /// are overridden in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTPosition));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboPosition = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraOptionSetSwitchMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSwitchMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.ultraComboPosition);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetSwitchMode);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, global::Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected);
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraComboPosition
            // 
            resources.ApplyResources(this.ultraComboPosition, "ultraComboPosition");
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPosition.DisplayLayout.Appearance = appearance14;
            this.ultraComboPosition.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPosition.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPosition.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ultraComboPosition.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPosition.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.ultraComboPosition.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPosition.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPosition.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance35.BackColor = System.Drawing.SystemColors.Highlight;
            appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPosition.DisplayLayout.Override.ActiveRowAppearance = appearance35;
            this.ultraComboPosition.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPosition.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPosition.DisplayLayout.Override.CellAppearance = appearance31;
            this.ultraComboPosition.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPosition.DisplayLayout.Override.CellPadding = 0;
            appearance28.BackColor = System.Drawing.SystemColors.Control;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.Override.GroupByRowAppearance = appearance28;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboPosition.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboPosition.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPosition.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPosition.DisplayLayout.Override.RowAppearance = appearance34;
            this.ultraComboPosition.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPosition.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ultraComboPosition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPosition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPosition.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPosition.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraComboPosition, global::Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected);
            this.helpProviderTTUI.SetHelpNavigator(this.ultraComboPosition, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPosition.HelpNavigator"))));
            this.ultraComboPosition.MaxDropDownItems = 99;
            this.ultraComboPosition.Name = "ultraComboPosition";
            this.helpProviderTTUI.SetShowHelp(this.ultraComboPosition, ((bool)(resources.GetObject("ultraComboPosition.ShowHelp"))));
            // 
            // ultraOptionSetSwitchMode
            // 
            resources.ApplyResources(this.ultraOptionSetSwitchMode, "ultraOptionSetSwitchMode");
            this.ultraOptionSetSwitchMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetSwitchMode, global::Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected);
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetSwitchMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetSwitchMode.HelpNavigator"))));
            valueListItem1.DataValue = global::Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = global::Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = global::Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            this.ultraOptionSetSwitchMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetSwitchMode.ItemSpacingHorizontal = 11;
            this.ultraOptionSetSwitchMode.ItemSpacingVertical = 11;
            this.ultraOptionSetSwitchMode.Name = "ultraOptionSetSwitchMode";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetSwitchMode, ((bool)(resources.GetObject("ultraOptionSetSwitchMode.ShowHelp"))));
            this.ultraOptionSetSwitchMode.TextIndentation = 10;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, global::Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected);
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTPosition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, global::Agilent.LCDrivers.RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterSelected);
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTPosition";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSwitchMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Its only change is the hook returning false, which selects ValveRight's positions and the
    /// "RV" help page.
    /// </summary>
    public class TTPositionRightValve : TTPosition
    {
        public TTPositionRightValve(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
        }

        internal override bool OnGetIsLeftValveAssembly()
        {
            return false;
        }
    }
}
