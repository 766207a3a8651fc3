/*
 * Edits a prep pump cluster configuration through a grid of pump modules, buttons to add,
 * configure, delete and reorder them, and a pressure-unit combo. Initialize stores the
 * configuration and builds the data bindings, and it must run before any button is used, since the
 * click handlers read the stored configuration directly. Per-module edits happen on a temporary
 * clone shown in a PumpConfigUI dialog, and they are copied back only when the dialog returns OK.
 * SetPostAutoConfigMode hides add and delete and passes a flag into later dialogs.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;

#endregion

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.UserControls {
    /// <summary>
    /// Pump Cluster Configuration Panel
    /// </summary>
    public class PumpClusterConfig : CommonBaseControl {
        private PrepPumpClusterConfigBO mConfigBo;
        /// <summary>
        /// Set only by SetPostAutoConfigMode and never cleared; ConfigureChannel hands it to every
        /// PumpConfigUI it opens.
        /// </summary>
        private bool isPostAutoConfig;

        /// <summary>
        /// binding source for cluster configs.
        /// </summary>
        private BindingSource m_bindingClusterConfig;

        private IContainer components;
        private UltraGroupBox ultraGroupBoxPumpConfigs;
        private UltraGrid ultraGridPumpConfigs;
        private UltraButton ultraButtonAddPump;
        private UltraButton ultraButtonConfigurePump;
        private UltraButton ultraButtonDeletePump;
        private UltraButton Up_ultraButton;
        private UltraButton Down_ultraButton;
        private UltraGroupBox ultraGroupBoxOptions;
        private UltraComboEditor ultraComboEditorPressureUnit;
        private UltraLabel ultraLabelPressureUnit;
        private ErrorProvider errorProvider1;
        private UltraLabel dummyUltraLabel;

        /// <summary>
        /// Constructor for Create Configuration Panel
        /// </summary>
        public PumpClusterConfig() {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the specified prep pump cluster config.
        /// </summary>
        /// <param name="prepPumpClusterConfig">The prep pump cluster config.</param>
        internal void Initialize(PrepPumpClusterConfigBO prepPumpClusterConfig) {
            mConfigBo = prepPumpClusterConfig;
            UpdateBindings();
        }

        /// <summary>
        /// Disables the module setup buttons for the post ALS config (remove and add button)
        /// </summary>
        public void SetPostAutoConfigMode() {
            ultraButtonAddPump.Visible = false;
            ultraButtonDeletePump.Visible = false;
            // The flag affects only dialogs opened after this call.
            isPostAutoConfig = true;
        }

        /// <summary>
        /// Updates the bindings.
        /// </summary>
        private void UpdateBindings() {
            // Without a configuration no bindings are created and the controls stay unbound.
            if (mConfigBo == null)
                return;

            // The binding source is created typed first and receives its data only at the end of
            // this method, so the label binding below can be added against it beforehand.
            m_bindingClusterConfig = CreateBindingSource(typeof(IPumpSubConfigsType));

            // Pump modules 
            ultraGridPumpConfigs.DataBindings.Clear();
            // The grid binds straight to the module list, so rows follow that list's order and
            // count.
            ultraGridPumpConfigs.DataSource = mConfigBo.Config
                .PumpSubConfigs.PumpSubConfig;
            ultraGridPumpConfigs.DataBindings.DefaultDataSourceUpdateMode =
                        DataSourceUpdateMode.OnPropertyChanged;
            ultraGridPumpConfigs.DataBind();

            // The Add button's Enabled state follows AddModulePossible one way; with Never, the
            // button never writes back.
            ultraButtonAddPump.DataBindings.Add("Enabled",
                mConfigBo.Config.PumpSubConfigs, "AddModulePossible", true,
                DataSourceUpdateMode.Never);

            // The count is bound to a label drawn with a transparent fore color, so it is not
            // visible on screen.
            dummyUltraLabel.DataBindings.Add("Text", m_bindingClusterConfig, 
                "NumberOfConfiguredModules", true, DataSourceUpdateMode.Never);

            // Pressure Unit
            ultraComboEditorPressureUnit.DataSource =
                PrepPumpClusterConfig.GetPressureUnitEnumStringList();
            // The items in the pressure unit list expose DisplayText for the drop-down and Value
            // for the bound enum.
            ultraComboEditorPressureUnit.DisplayMember = "DisplayText";
            ultraComboEditorPressureUnit.ValueMember = "Value";
            // This is a two-way binding: each change in the combo is written to PressureUnit at
            // once.
            ultraComboEditorPressureUnit.DataBindings.Add("Value",
                mConfigBo.Config, "PressureUnit", true,
                DataSourceUpdateMode.OnPropertyChanged);

            m_bindingClusterConfig.DataSource =
                mConfigBo.Config.PumpSubConfigs;
        }

        private void ultraButtonAddPump_Click(object sender, EventArgs e) {
            // When AddModulePossible is false, the click does nothing.
            if (mConfigBo.Config.PumpSubConfigs.AddModulePossible) {
                mConfigBo.Config.PumpSubConfigs.AddModule("G1361A");
                // The new module is taken to be last. With two modules, the count becomes 3 and
                // index 2 is opened. Cancelling the dialog keeps the added module with its initial
                // settings.
                ConfigureChannel(mConfigBo.Config.PumpSubConfigs.NumberOfConfiguredModules - 1);
            }
        }

        private void ultraButtonDeletePump_Click(object sender, EventArgs e) {
            var activeRow = ultraGridPumpConfigs.ActiveRow;
            if (activeRow != null) {
                // Change events are held back during the removal and resumed in finally, even if
                // RemoveModule throws.
                mConfigBo.Config.SuspendObjectChangedEvents();
                try {
                    // ListIndex is the row's position in the bound module list.
                    mConfigBo.Config.PumpSubConfigs.RemoveModule(activeRow.ListIndex);
                }
                finally {
                    mConfigBo.Config.ResumeObjectChangedEvents();
                }
            }
        }

        private void ultraButtonConfigurePump_Click(object sender, EventArgs e) {
            var activeRow = ultraGridPumpConfigs.ActiveRow;
            if (activeRow != null) {
                ConfigureChannel(activeRow.ListIndex);
            }
        }

        private void ConfigureChannel(Int32 ChannelNumber) {
            // The dialog edits a clone, so a cancelled dialog leaves the live configuration
            // untouched.
            var temporaryConfig =
                (PrepPumpClusterConfig) mConfigBo.Config.CreateTemporaryClone();

            using (var dlg =
                new PumpConfigUI(
                    temporaryConfig.PumpSubConfigs.PumpSubConfig[ChannelNumber],
                    isPostAutoConfig)) {
                var res = dlg.ShowDialog();
                if (res != DialogResult.OK) {
                    return;
                }

                // The whole cloned configuration is copied back, not just the edited module.
                mConfigBo.Config.CopyFrom(temporaryConfig);
            }
        }

        private void Up_ultraButton_Click(object sender, EventArgs e) {
            UltraGridRow rowup = ultraGridPumpConfigs.ActiveRow;
            if (rowup != null) {
                var idx = rowup.Index;
                // The top row cannot move up. For example, moving the row at index 2 up makes it
                // index 1.
                if (idx > 0) {
                    mConfigBo.Config.PumpSubConfigs.ModuleUp(idx);
                    // The steps run in this order: commit pending grid edits, redraw rows from the
                    // reordered list, reselect the moved row at its new index, then recompute the
                    // Up/Down enabled states. The selection handler ignores its event args, so
                    // passing null is harmless.
                    ultraGridPumpConfigs.UpdateData();
                    ultraGridPumpConfigs.Rows.Refresh(RefreshRow.FireInitializeRow, true);
                    ultraGridPumpConfigs.ActiveRow =
                        ultraGridPumpConfigs.Rows[idx - 1];
                    ultraGridPumpConfigs_AfterSelectChange(this, null);
                }
            }
        }

        private void Down_ultraButton_Click(object sender, EventArgs e) {
            UltraGridRow rowdown = ultraGridPumpConfigs.ActiveRow;
            if (rowdown != null) {
                int idx = rowdown.Index;
                // The bottom row cannot move down. With 3 rows, only indexes 0 and 1 qualify.
                if (idx < ultraGridPumpConfigs.Rows.Count - 1) {
                    mConfigBo.Config.PumpSubConfigs.ModuleDown(idx);
                    ultraGridPumpConfigs.UpdateData();
                    ultraGridPumpConfigs.DisplayLayout.Rows.Refresh(
                        RefreshRow.FireInitializeRow);
                    ultraGridPumpConfigs.ActiveRow =
                        ultraGridPumpConfigs.Rows[idx+1];
                    ultraGridPumpConfigs_AfterSelectChange(this,null);
                }
            }
        }

        private void ultraGridPumpConfigs_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
            UltraGridRow ActiveRow = ultraGridPumpConfigs.ActiveRow;
            if (ActiveRow != null) {
                var idx = ActiveRow.Index;

                // With one row, index 0 is both first and last, so both Up and Down are disabled.
                if (idx == ultraGridPumpConfigs.Rows.Count - 1) {
                    Down_ultraButton.Enabled = false;
                }
                else {
                    Down_ultraButton.Enabled = true;
                }

                if (idx == 0) {
                    Up_ultraButton.Enabled = false;
                }
                else {
                    Up_ultraButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Configures the grid displayed for pump modules.
        /// </summary>
        private void ultraGridPumpConfigs_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // These columns show data-error info from the bound module objects.
            e.Layout.Bands[0].Columns["ChannelName"].SupportDataErrorInfo = DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["SerialNumber"].SupportDataErrorInfo = DefaultableBoolean.True;

            e.Layout.Bands[0].Columns["ChannelName"].Header.Caption = DriverResources.String_ChannelDescription;
            e.Layout.Bands[0].Columns["SerialNumber"].Header.Caption = DriverResources.String_SerialNumber;

            // Only ChannelName and SerialNumber are visible, and they are read-only; all other
            // columns are hidden, and editing goes through the Configure dialog.
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns) {
                if (column.Key == "ChannelName" || column.Key == "SerialNumber") {
                    column.Hidden = false;
                    column.CellActivation = Activation.NoEdit;
                }
                else {
                    column.Hidden = true;
                    column.AutoSizeMode = ColumnAutoSizeMode.VisibleRows;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The designer container owns errorProvider1 and is disposed together with the
            // control.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout, applies localized text and positions from the
        /// resources, and wires every event handler. The handlers can only fire after this runs.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PumpClusterConfig));
            Infragistics.Win.Appearance appearanceUpButton = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceDownButton = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGrid = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBandLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearancePrompt = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearancePressureUnitLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceDummyLabel = new Infragistics.Win.Appearance();
            ultraGroupBoxPumpConfigs = new UltraGroupBox();
            Up_ultraButton = new UltraButton();
            Down_ultraButton = new UltraButton();
            ultraGridPumpConfigs = new UltraGrid();
            ultraButtonAddPump = new UltraButton();
            ultraButtonConfigurePump = new UltraButton();
            ultraButtonDeletePump = new UltraButton();
            ultraGroupBoxOptions = new UltraGroupBox();
            ultraComboEditorPressureUnit = new UltraComboEditor();
            ultraLabelPressureUnit = new UltraLabel();
            errorProvider1 = new ErrorProvider(components);
            dummyUltraLabel = new UltraLabel();
            ((ISupportInitialize)ultraGroupBoxPumpConfigs).BeginInit();
            ultraGroupBoxPumpConfigs.SuspendLayout();
            ((ISupportInitialize)ultraGridPumpConfigs).BeginInit();
            ((ISupportInitialize)ultraGroupBoxOptions).BeginInit();
            ultraGroupBoxOptions.SuspendLayout();
            ((ISupportInitialize)ultraComboEditorPressureUnit).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBoxPumpConfigs
            // 
            resources.ApplyResources(ultraGroupBoxPumpConfigs, "ultraGroupBoxPumpConfigs");
            ultraGroupBoxPumpConfigs.Controls.Add(dummyUltraLabel);
            ultraGroupBoxPumpConfigs.Controls.Add(Up_ultraButton);
            ultraGroupBoxPumpConfigs.Controls.Add(Down_ultraButton);
            ultraGroupBoxPumpConfigs.Controls.Add(ultraGridPumpConfigs);
            ultraGroupBoxPumpConfigs.Controls.Add(ultraButtonAddPump);
            ultraGroupBoxPumpConfigs.Controls.Add(ultraButtonConfigurePump);
            ultraGroupBoxPumpConfigs.Controls.Add(ultraButtonDeletePump);
            ultraGroupBoxPumpConfigs.Name = "ultraGroupBoxPumpConfigs";
            // 
            // Up_ultraButton
            // 
            resources.ApplyResources(Up_ultraButton, "Up_ultraButton");
            appearanceUpButton.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearanceUpButton.FontData.Name = resources.GetString("resource.Name");
            appearanceUpButton.FontData.SizeInPoints = (float)resources.GetObject("resource.SizeInPoints");
            Up_ultraButton.Appearance = appearanceUpButton;
            Up_ultraButton.Name = "Up_ultraButton";
            Up_ultraButton.Click += new EventHandler(Up_ultraButton_Click);
            // 
            // Down_ultraButton
            // 
            resources.ApplyResources(Down_ultraButton, "Down_ultraButton");
            appearanceDownButton.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearanceDownButton.FontData.Name = resources.GetString("resource.Name1");
            appearanceDownButton.FontData.SizeInPoints = (float)resources.GetObject("resource.SizeInPoints1");
            Down_ultraButton.Appearance = appearanceDownButton;
            Down_ultraButton.Name = "Down_ultraButton";
            Down_ultraButton.Click += new EventHandler(Down_ultraButton_Click);
            // 
            // ultraGridPumpConfigs
            // 
            resources.ApplyResources(ultraGridPumpConfigs, "ultraGridPumpConfigs");
            appearanceGrid.BackColor = SystemColors.Window;
            appearanceGrid.BorderColor = SystemColors.InactiveCaption;
            ultraGridPumpConfigs.DisplayLayout.Appearance = appearanceGrid;
            ultraGridPumpConfigs.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ultraGridPumpConfigs.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearanceGroupByBox.BackColor = SystemColors.ActiveBorder;
            appearanceGroupByBox.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByBox.BackGradientStyle = GradientStyle.Vertical;
            appearanceGroupByBox.BorderColor = SystemColors.Window;
            ultraGridPumpConfigs.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
            appearanceBandLabel.ForeColor = SystemColors.GrayText;
            ultraGridPumpConfigs.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceBandLabel;
            ultraGridPumpConfigs.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearancePrompt.BackColor = SystemColors.ControlLightLight;
            appearancePrompt.BackColor2 = SystemColors.Control;
            appearancePrompt.BackGradientStyle = GradientStyle.Horizontal;
            appearancePrompt.ForeColor = SystemColors.GrayText;
            ultraGridPumpConfigs.DisplayLayout.GroupByBox.PromptAppearance = appearancePrompt;
            appearanceActiveCell.BackColor = SystemColors.Window;
            appearanceActiveCell.ForeColor = SystemColors.ControlText;
            ultraGridPumpConfigs.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
            appearanceActiveRow.BackColor = SystemColors.Highlight;
            appearanceActiveRow.ForeColor = SystemColors.HighlightText;
            ultraGridPumpConfigs.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            ultraGridPumpConfigs.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridPumpConfigs.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridPumpConfigs.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            ultraGridPumpConfigs.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
            ultraGridPumpConfigs.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ultraGridPumpConfigs.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearanceCardArea.BackColor = SystemColors.Window;
            ultraGridPumpConfigs.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceCell.BorderColor = Color.Silver;
            appearanceCell.TextTrimming = TextTrimming.EllipsisCharacter;
            ultraGridPumpConfigs.DisplayLayout.Override.CellAppearance = appearanceCell;
            ultraGridPumpConfigs.DisplayLayout.Override.CellPadding = 0;
            appearanceGroupByRow.BackColor = SystemColors.Control;
            appearanceGroupByRow.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByRow.BackGradientAlignment = GradientAlignment.Element;
            appearanceGroupByRow.BackGradientStyle = GradientStyle.Horizontal;
            appearanceGroupByRow.BorderColor = SystemColors.Window;
            ultraGridPumpConfigs.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
            resources.ApplyResources(appearanceHeader, "appearance13");
            ultraGridPumpConfigs.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            ultraGridPumpConfigs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearanceRow.BackColor = SystemColors.Window;
            appearanceRow.BorderColor = Color.Silver;
            ultraGridPumpConfigs.DisplayLayout.Override.RowAppearance = appearanceRow;
            ultraGridPumpConfigs.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.None;
            appearanceTemplateAddRow.BackColor = SystemColors.ControlLight;
            ultraGridPumpConfigs.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
            ultraGridPumpConfigs.Name = "ultraGridPumpConfigs";
            ultraGridPumpConfigs.InitializeLayout += new InitializeLayoutEventHandler(ultraGridPumpConfigs_InitializeLayout);
            ultraGridPumpConfigs.AfterSelectChange += new AfterSelectChangeEventHandler(ultraGridPumpConfigs_AfterSelectChange);
            // 
            // ultraButtonAddPump
            // 
            resources.ApplyResources(ultraButtonAddPump, "ultraButtonAddPump");
            ultraButtonAddPump.Name = "ultraButtonAddPump";
            ultraButtonAddPump.Click += new EventHandler(ultraButtonAddPump_Click);
            // 
            // ultraButtonConfigurePump
            // 
            resources.ApplyResources(ultraButtonConfigurePump, "ultraButtonConfigurePump");
            ultraButtonConfigurePump.Name = "ultraButtonConfigurePump";
            ultraButtonConfigurePump.Click += new EventHandler(ultraButtonConfigurePump_Click);
            // 
            // ultraButtonDeletePump
            // 
            resources.ApplyResources(ultraButtonDeletePump, "ultraButtonDeletePump");
            ultraButtonDeletePump.Name = "ultraButtonDeletePump";
            ultraButtonDeletePump.Click += new EventHandler(ultraButtonDeletePump_Click);
            // 
            // ultraGroupBoxOptions
            // 
            resources.ApplyResources(ultraGroupBoxOptions, "ultraGroupBoxOptions");
            ultraGroupBoxOptions.Controls.Add(ultraComboEditorPressureUnit);
            ultraGroupBoxOptions.Controls.Add(ultraLabelPressureUnit);
            ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            // 
            // ultraComboEditorPressureUnit
            // 
            resources.ApplyResources(ultraComboEditorPressureUnit, "ultraComboEditorPressureUnit");
            ultraComboEditorPressureUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            ultraComboEditorPressureUnit.Name = "ultraComboEditorPressureUnit";
            // 
            // ultraLabelPressureUnit
            // 
            resources.ApplyResources(ultraLabelPressureUnit, "ultraLabelPressureUnit");
            resources.ApplyResources(appearancePressureUnitLabel, "appearance16");
            ultraLabelPressureUnit.Appearance = appearancePressureUnitLabel;
            ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // dummyUltraLabel
            // 
            resources.ApplyResources(dummyUltraLabel, "dummyUltraLabel");
            appearanceDummyLabel.ForeColor = Color.Transparent;
            dummyUltraLabel.Appearance = appearanceDummyLabel;
            dummyUltraLabel.Name = "dummyUltraLabel";
            // 
            // PumpClusterConfig
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(ultraGroupBoxOptions);
            Controls.Add(ultraGroupBoxPumpConfigs);
            Name = "PumpClusterConfig";
            ((ISupportInitialize)ultraGroupBoxPumpConfigs).EndInit();
            ultraGroupBoxPumpConfigs.ResumeLayout(false);
            ((ISupportInitialize)ultraGridPumpConfigs).EndInit();
            ((ISupportInitialize)ultraGroupBoxOptions).EndInit();
            ultraGroupBoxOptions.ResumeLayout(false);
            ultraGroupBoxOptions.PerformLayout();
            ((ISupportInitialize)ultraComboEditorPressureUnit).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
