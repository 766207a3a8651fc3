/*
 * Shows the sub-module configs of a column compartment cluster configuration in an Infragistics
 * grid and lets the user add, configure, delete and reorder them. Initialize stores the
 * configuration business object, and UpdateBindings binds the grid to its SubModules list and the
 * Add button's Enabled state to IsAddingNewSubModuleConfigAllowed. Until Initialize receives a
 * non-null object, nothing is bound. InitializeLayout picks the visible columns and attaches data
 * filters that turn valve version and maximum pressure into text and enable or disable the inlet
 * and outlet checkboxes per row. Edits go through modal dialogs whose results reach the
 * configuration only when the user presses OK, while Up and Down swap PositionInTower values of
 * neighbouring rows and re-sort the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using ColumnCompClusterResource = Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources.DriverResources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public class Modules : CommonBaseControl
    {
        /// <summary>
        /// The grid's Click handler is wired here. The other grid and button handlers are wired
        /// inside InitializeComponent, so it must run first.
        /// </summary>
        public Modules()
        {
            InitializeComponent();
            this.ultraGridModules.Click += ultraGridModules_Click;
        }

        /// <summary>
        /// Lets one click toggle an inlet or outlet checkbox. It acts only when the active cell is
        /// IsInlet or IsOutlet and is already in edit mode. It flips the check editor's state and
        /// then leaves edit mode with both flags true so the toggled state is applied.
        /// </summary>
        void ultraGridModules_Click(object sender, EventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;
            if (grid != null
                && grid.ActiveCell != null
                && (
                (grid.ActiveCell.Column == ultraGridModules.DisplayLayout.Bands[0].Columns["IsInlet"])
                ||
                (grid.ActiveCell.Column == ultraGridModules.DisplayLayout.Bands[0].Columns["IsOutlet"]))
                && grid.ActiveCell.IsInEditMode)
                {
                    CheckEditor checkEditor = grid.ActiveCell.EditorResolved as CheckEditor;
                    if (checkEditor != null)
                    {
                        if (checkEditor.CheckState == CheckState.Checked)
                        {
                            checkEditor.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            checkEditor.CheckState = CheckState.Checked;
                        }

                        checkEditor.ExitEditMode(true, true);
                    }
                }
            
        }


        /// <summary>
        /// This must be called before Add, Delete or Configure is used, because those handlers read
        /// mConfigBo.Config without checking for null. Calling it again rebinds everything to the
        /// new object.
        /// </summary>
        internal void Initialize(ColumnCompClusterConfigBO columnCompClusterConfig)
        {
            mConfigBo = columnCompClusterConfig;
            UpdateBindings();
        }

        /// <summary>
        /// Only Add, Delete and Configure are hidden here. Up and Down stay visible, so reordering
        /// remains possible.
        /// </summary>
        public void SetPostAutoConfigMode()
        {
            Add_ultraButton.Visible = false;
            Delete_ultraButton.Visible = false;
            Configure_ultraButton.Visible = false;
        }

        /// <summary>
        /// Rebinding makes the grid read its cells again, so the data filters below re-run and
        /// refresh the texts and checkbox activation after validation.
        /// </summary>
        protected override void OnNotifyValidationResults()
        {
            base.OnNotifyValidationResults();

            ultraGridModules.DataBind();
        }

        /// <summary>
        /// Whitelist of the six columns to show. Every other column is hidden, including
        /// PositionInTower, IsValveInstalled and IsInletOutletPossible. PositionInTower still
        /// drives the ascending sort and the Up/Down moves.
        /// </summary>
        private void ultraGridModules_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Now hide unwanted columns
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                if (column.Key == "ModuleId" ||
                    column.Key == "ProductSerialNumber" ||
                    column.Key == "ColumnValveVersion" ||
                    column.Key == "IsOutlet" ||
                    column.Key == "MaxPressure" ||
                    column.Key == "IsInlet"
                    )
                {
                    column.Hidden = false;
                } 
                else 
                {
                    column.Hidden = true;
                    column.AutoSizeMode = ColumnAutoSizeMode.VisibleRows;
                }
            }
            
            // Valve version is shown through a text editor whose filter maps the enum value to
            // display text, or to a no-valve or unknown-valve string.
            UltraGridColumn columnValveVersion = ultraGridModules.DisplayLayout.Bands[0].Columns["ColumnValveVersion"];
            columnValveVersion.Editor = new EditorWithText();
            columnValveVersion.Editor.DataFilter = new ValveTypeToTextEditorFilter();
            columnValveVersion.AutoSizeMode = ColumnAutoSizeMode.VisibleRows;

            UltraGridColumn isInlet = ultraGridModules.DisplayLayout.Bands[0].Columns["IsInlet"];
            isInlet.Editor.DataFilter = new DisableInletOutletCheckboxEditorFilter();
            UltraGridColumn isOutlet = ultraGridModules.DisplayLayout.Bands[0].Columns["IsOutlet"];
            // IsInlet and IsOutlet keep their default check editors. Only a data filter is attached,
            // so their activation follows each row.
            isOutlet.Editor.DataFilter = new DisableInletOutletCheckboxEditorFilter();

            // Maximum pressure also gets a text editor, so its filter can show an empty cell for
            // rows without a switching valve.
            UltraGridColumn maxPressure = ultraGridModules.DisplayLayout.Bands[0].Columns["MaxPressure"];
            maxPressure.Editor = new EditorWithText();
            maxPressure.Editor.DataFilter = new MaxPressureToTextEditorFilter();
        }

        /// <summary>
        /// Leaves the cell value unchanged in every conversion direction. It uses each conversion
        /// only as a hook to set the cell's activation from the row's IsInletOutletPossible flag:
        /// AllowEdit when the flag is true, Disabled when it is false.
        /// </summary>
        private class DisableInletOutletCheckboxEditorFilter : IEditorDataFilter
        {
            #region IEditorDataFilter Members

            public object Convert(EditorDataFilterConvertArgs conversionArgs)
            {
                // The row's list object is expected to be an ISubModuleConfig. If it is not, the
                // as-cast yields null and the next line throws.
                ISubModuleConfig currentSubModuleConfig = conversionArgs.Context.Row.ListObject as ISubModuleConfig;
                bool enabled = currentSubModuleConfig.IsInletOutletPossible;
                if (enabled)
                {
                    conversionArgs.Context.Activation = Activation.AllowEdit;
                }
                else
                {
                    conversionArgs.Context.Activation = Activation.Disabled;
                }
                
                conversionArgs.Handled = true;
                return conversionArgs.Value;
            }
            #endregion
        }

        private class ValveTypeToTextEditorFilter : IEditorDataFilter
        {
            /// <summary>
            /// Loaded once, when the nested class is first used, and shared by every filter
            /// instance. Valve versions added to the enumeration later are therefore not seen by an
            /// already loaded list.
            /// </summary>
            static List<EnumerationValue> enumStringList = ColumnCompClusterConfig.GetAllValveVersionEnumStringList();

            #region IEditorDataFilter Members

            /// <summary>
            /// Only the owner-to-editor direction is translated. Other directions hand the value
            /// back untouched, which is harmless because the column's cells are NoEdit.
            /// </summary>
            public object Convert(EditorDataFilterConvertArgs conversionArgs)
            {
                switch (conversionArgs.Direction)
                {
                    case ConversionDirection.OwnerToEditor:
                        UltraGridCell cell = conversionArgs.Context;
                        ISubModuleConfig currentSubModuleConfig = cell.Row.ListObject as ISubModuleConfig;
                        string returnStr = string.Empty;

                        // Worked cases. When no valve is installed, the no-valve text is shown
                        // whatever the value is. When a valve is installed and the value matches a
                        // list entry, that entry's DisplayText is shown. When no entry matches,
                        // returnStr stays empty and becomes the unknown-valve text below.
                        if(!currentSubModuleConfig.IsColumnSwitchingValveInstalled)
                        {
                            returnStr = ColumnCompClusterResource.String_NoValveInstalled;
                        }
                        else
                        {
                            foreach (var enumString in enumStringList)
                            {
                                if ((ValveVersionEnum)enumString.Value == (ValveVersionEnum)conversionArgs.Value)
                                {
                                    returnStr = enumString.DisplayText;
                                    break;
                                }
                            }
                        }

                        // This also catches a matching entry whose DisplayText is empty or null,
                        // which is shown as an unknown valve.
                        if (string.IsNullOrEmpty(returnStr))
                        {
                            returnStr = ColumnCompClusterResource.String_UnknownValve;
                        }

                        conversionArgs.Handled = true;
                        conversionArgs.IsValid = true;
                        return returnStr;
                    default:
                        return conversionArgs.Value;
                }
            }
            #endregion

        }

        /// <summary>
        /// Shows the pressure value as text only for rows with a switching valve installed. Other
        /// rows get an empty string, so their cell appears blank.
        /// </summary>
        private class MaxPressureToTextEditorFilter : IEditorDataFilter
        {
            #region IEditorDataFilter Members

            public object Convert(EditorDataFilterConvertArgs conversionArgs)
            {
                switch (conversionArgs.Direction)
                {
                    case ConversionDirection.OwnerToEditor:
                        UltraGridCell cell = conversionArgs.Context;
                        ISubModuleConfig currentSubModuleConfig = cell.Row.ListObject as ISubModuleConfig;
                        string returnStr = string.Empty;

                        if (currentSubModuleConfig.IsColumnSwitchingValveInstalled)
                        {
                            // ToString is called on the raw value, so a null MaxPressure on a row
                            // with a valve installed would throw here.
                            returnStr = conversionArgs.Value.ToString();
                        }

                        conversionArgs.Handled = true;
                        conversionArgs.IsValid = true;
                        return returnStr;
                    default:
                        return conversionArgs.Value;
                }
            }
            #endregion

        }

        #region Private members
        /// <summary>
        /// Does nothing while no configuration object has been set.
        /// </summary>
        private void UpdateBindings()
        {
            if (mConfigBo == null)
            {
                return;
            }

            // Bindings are cleared before new ones are added. WinForms throws when a second
            // binding is added for the same control property, so a repeated Initialize would
            // otherwise fail on the Enabled binding.
            ultraGridModules.DataBindings.Clear();

            ultraGridModules.DataSource = mConfigBo.Config.SubModules;
            ultraGridModules.DataBindings.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged;
            ultraGridModules.DataBind();

            Add_ultraButton.DataBindings.Clear();
            // Formatting is enabled and the update mode is Never, so the binding runs one way: the
            // configuration's flag drives the button, and the button never writes back.
            Add_ultraButton.DataBindings.Add("Enabled", mConfigBo.Config, "IsAddingNewSubModuleConfigAllowed", true, DataSourceUpdateMode.Never);

        }

        /// <summary>
        /// Sets the Up and Down buttons from the active row's index. For three rows, index 0
        /// disables Up, index 2 disables Down, and with a single row both are disabled. The move
        /// handlers also call this directly with null event args, which is fine because the args
        /// are never read.
        /// </summary>
        private void ultraGridModules_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            
            UltraGridRow activeRow = ultraGridModules.ActiveRow;
            if (activeRow != null)
            {
                int i = activeRow.Index;
                if (i == ultraGridModules.Rows.Count - 1)
                {
                    Down_ultraButton.Enabled = false;
                }
                else
                {
                    Down_ultraButton.Enabled = true;
                }

                if (i == 0)
                {
                    Up_ultraButton.Enabled = false;
                }
                else
                {
                    Up_ultraButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Moves the active row up by swapping PositionInTower with the row above. This assumes
        /// PositionInTower equals the row index, which the ascending sort keeps true. Example: with
        /// i = 2, the row at index 1 gets 2 and the active row gets 1.
        /// </summary>
        private void Up_ultraButton_Click(object sender, EventArgs e)
        {
            UltraGridRow activeRow = ultraGridModules.ActiveRow;
            if (activeRow != null)
            {
                int i = activeRow.Index;
                if (i > 0)
                {
                    ultraGridModules.Rows[i - 1].Cells["PositionInTower"].Value = i;
                    activeRow.Cells["PositionInTower"].Value = i - 1;

                    // The grid's UpdateMode is OnUpdate, so the cell values written above reach
                    // the bound objects only when UpdateData is called. Without it, the reload
                    // would bring back the old positions.
                    ultraGridModules.UpdateData();
                    ultraGridModules.Rows.Refresh(RefreshRow.ReloadData, true);
                    // Clearing the sort indicator and setting it to Ascending again forces the
                    // grid to re-sort by the new positions. Setting Ascending while it is already
                    // Ascending would not re-sort.
                    ultraGridModules.DisplayLayout.Bands[0].Columns["PositionInTower"].SortIndicator = SortIndicator.None;
                    ultraGridModules.DisplayLayout.Bands[0].Columns["PositionInTower"].SortIndicator = SortIndicator.Ascending;
                    // After the re-sort, index i - 1 holds the moved row. Making it active again
                    // keeps the selection on the same module, and the direct call updates the
                    // button states.
                    ultraGridModules.ActiveRow = ultraGridModules.Rows[i - 1];
                    ultraGridModules_AfterSelectChange(this, null);
                }
            }
        }

        /// <summary>
        /// Mirror of the Up handler. Example: with i = 0 in a list of three rows, the row at index
        /// 1 gets 0, the active row gets 1, and index 1 becomes the active row.
        /// </summary>
        private void Down_ultraButton_Click(object sender, EventArgs e)
        {
            UltraGridRow activeRow = ultraGridModules.ActiveRow;
            if (activeRow != null)
            {
                int i = activeRow.Index;
                if (i < ultraGridModules.Rows.Count - 1)
                {
                    ultraGridModules.Rows[i + 1].Cells["PositionInTower"].Value = i;
                    activeRow.Cells["PositionInTower"].Value = i + 1;

                    ultraGridModules.UpdateData();
                    ultraGridModules.DisplayLayout.Rows.Refresh(RefreshRow.ReloadData);
                    ultraGridModules.DisplayLayout.Bands[0].Columns["PositionInTower"].SortIndicator = SortIndicator.None;
                    ultraGridModules.DisplayLayout.Bands[0].Columns["PositionInTower"].SortIndicator = SortIndicator.Ascending;
                    ultraGridModules.ActiveRow = ultraGridModules.Rows[i + 1];
                    ultraGridModules_AfterSelectChange(this, null);
                }
            }

        }

        /// <summary>
        /// Adding takes two dialogs. The first picks a type from GetPossibleModuleTypesToAdd, and
        /// any result other than OK ends the handler with no change. The second edits a newly
        /// created sub-module config. Only on OK is that config passed to AddSubModuleConfig;
        /// otherwise it is never added.
        /// </summary>
        private void Add_ultraButton_Click(object sender, EventArgs e)
        {
            // If adding is allowed, bring up the dialog to select the type
            if (mConfigBo.Config.IsAddingNewSubModuleConfigAllowed)
            {
                string newSubModuleConfigType = string.Empty;

                using (SelectSubModuleTypeDialog subModuleTypeDialog = new SelectSubModuleTypeDialog())
                {
                    subModuleTypeDialog.PossibleModuleTypes(mConfigBo.Config.GetPossibleModuleTypesToAdd());

                    DialogResult selectSubModuleTypeResult = subModuleTypeDialog.ShowDialog();
                    if (selectSubModuleTypeResult != DialogResult.OK)
                    {
                        return;
                    }

                    newSubModuleConfigType = subModuleTypeDialog.SelectedType;
                }


                SubModuleConfigType localClone = mConfigBo.Config.CreateSubModuleConfig(newSubModuleConfigType);

                // The edit dialog is limited to the column compartment types the device capability
                // reports as supported.
                IEnumerable<string> supportedColumnCompTypes = mConfigBo.Config.DeviceCapability.SupportedCapabilities.SupportedColumnCompTypes;

                using (SubModuleConfigUI subModuleConfigUI = new SubModuleConfigUI(localClone, supportedColumnCompTypes))
                {
                    DialogResult subModuleConfigResult = subModuleConfigUI.ShowDialog();

                    if (subModuleConfigResult == DialogResult.OK)
                    {
                       mConfigBo.Config.AddSubModuleConfig(localClone);
                
                    }
                }

            }
        }

        private void Configure_ultraButton_Click(object sender, EventArgs e)
        {
            ShowColumnCompConfigUI(this.ultraGridModules.ActiveRow);
        }

        /// <summary>
        /// Removes the active row's module by its ModuleId. With no active row, nothing happens.
        /// </summary>
        private void Delete_ultraButton_Click(object sender, EventArgs e)
        {
            UltraGridRow activeRow = ultraGridModules.ActiveRow;
            if (activeRow != null)
            {
                // A direct unboxing cast, so the cell must hold a boxed ModuleIdEnum.
                // GetModuleRole, by contrast, also accepts other forms of the value.
                ModuleIdEnum subModuleId = (ModuleIdEnum)activeRow.Cells["ModuleId"].Value;

                // Object-changed events are suspended during the removal and resumed in finally,
                // so a failing RemoveModuleConfig cannot leave them suspended.
                mConfigBo.Config.SuspendObjectChangedEvents();
                try
                {
                    mConfigBo.Config.RemoveModuleConfig(subModuleId);
                }
                finally
                {
                    mConfigBo.Config.ResumeObjectChangedEvents();
                }

            }
        }

        /// <summary>
        /// Edits one sub-module inside a temporary clone of the whole configuration. CopyFrom
        /// writes the clone back only on OK, so Cancel leaves mConfigBo.Config unchanged. A null
        /// row does nothing.
        /// </summary>
        private void ShowColumnCompConfigUI(UltraGridRow ultraGridRow)
        {
            if (ultraGridRow != null)
            {
                ColumnCompClusterConfig localClone = (ColumnCompClusterConfig)mConfigBo.Config.CreateTemporaryClone();
                ISubModuleConfig subModuleConfig = localClone.GetSubModuleConfig(GetModuleRole(ultraGridRow));

                IEnumerable<string> supportedColumnCompTypes = localClone.DeviceCapability.SupportedCapabilities.SupportedColumnCompTypes;

                using (SubModuleConfigUI subModuleConfigUI = new SubModuleConfigUI(subModuleConfig, supportedColumnCompTypes))
                {
                    DialogResult subModuleConfigResult = subModuleConfigUI.ShowDialog();
                    if (subModuleConfigResult == DialogResult.OK)
                    {
                        mConfigBo.Config.CopyFrom(localClone);
                    }
                }

            }

        }

        //This method retrieves the ModuleRole enum of the module given the corresponding Infragistics UltraGridRow
        private ModuleIdEnum GetModuleRole(UltraGridRow childRow)
        {
            object cellValue = childRow.Cells["ModuleId"].Value;
            // Enum.IsDefined throws on a null cell value. A value that is not defined in
            // ModuleIdEnum ends in a plain Exception whose message contains the value's text.
            if (Enum.IsDefined(typeof(ModuleIdEnum), cellValue))
            {
                return (ModuleIdEnum)Enum.ToObject(typeof(ModuleIdEnum), cellValue);
            }
            else
            {
                string errorMsg = string.Format("Unknown ModuleRole {0} detected", cellValue.ToString());
                throw new Exception(errorMsg);
            }
        }
        #endregion

        #region Designer members
        /// <summary>
        /// Disposes the components container when it exists, and only for an explicit dispose,
        /// before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Modules));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ISubModuleConfig", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionInTower", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsValveInstalled");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductSerialNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnValveVersion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInletOutletPossible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInlet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOutlet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxPressure");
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
            this.ultraGroupBoxAvailableTCCList = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGridModules = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Add_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.Configure_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.Delete_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Up_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.Down_ultraButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAvailableTCCList)).BeginInit();
            this.ultraGroupBoxAvailableTCCList.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridModules)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxAvailableTCCList
            // 
            this.ultraGroupBoxAvailableTCCList.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxAvailableTCCList.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBoxAvailableTCCList, "ultraGroupBoxAvailableTCCList");
            this.ultraGroupBoxAvailableTCCList.Name = "ultraGroupBoxAvailableTCCList";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGridModules, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraGridModules
            // 
            resources.ApplyResources(this.ultraGridModules, "ultraGridModules");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridModules.DisplayLayout.Appearance = appearance1;
            this.ultraGridModules.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 62;
            ultraGridColumn4.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 80;
            ultraGridColumn5.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 65;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 84;
            ultraGridColumn7.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn7.Header.Caption = resources.GetString("resource.Caption3");
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn7.Width = 65;
            ultraGridColumn8.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn8.Header.Caption = resources.GetString("resource.Caption4");
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.Width = 65;
            ultraGridColumn9.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = resources.GetString("resource.Caption5");
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 65;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGridModules.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridModules.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridModules.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridModules.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridModules.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridModules.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridModules.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridModules.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridModules.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridModules.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridModules.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridModules.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ultraGridModules.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ultraGridModules.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridModules.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ultraGridModules.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridModules.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridModules.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridModules.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridModules.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridModules.DisplayLayout.Override.CellPadding = 0;
            this.ultraGridModules.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridModules.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraGridModules.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridModules.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGridModules.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Windows;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridModules.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridModules.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridModules.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.ultraGridModules.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridModules.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridModules.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridModules.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridModules.Name = "ultraGridModules";
            this.tableLayoutPanel1.SetRowSpan(this.ultraGridModules, 3);
            this.ultraGridModules.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ultraGridModules.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridModules_InitializeLayout);
            this.ultraGridModules.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridModules_AfterSelectChange);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.Add_ultraButton);
            this.panel1.Controls.Add(this.Configure_ultraButton);
            this.panel1.Controls.Add(this.Delete_ultraButton);
            this.panel1.Name = "panel1";
            // 
            // Add_ultraButton
            // 
            resources.ApplyResources(this.Add_ultraButton, "Add_ultraButton");
            this.Add_ultraButton.Name = "Add_ultraButton";
            this.Add_ultraButton.Click += new System.EventHandler(this.Add_ultraButton_Click);
            // 
            // Configure_ultraButton
            // 
            resources.ApplyResources(this.Configure_ultraButton, "Configure_ultraButton");
            this.Configure_ultraButton.Name = "Configure_ultraButton";
            this.Configure_ultraButton.Click += new System.EventHandler(this.Configure_ultraButton_Click);
            // 
            // Delete_ultraButton
            // 
            resources.ApplyResources(this.Delete_ultraButton, "Delete_ultraButton");
            this.Delete_ultraButton.Name = "Delete_ultraButton";
            this.Delete_ultraButton.Click += new System.EventHandler(this.Delete_ultraButton_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.Up_ultraButton);
            this.panel2.Controls.Add(this.Down_ultraButton);
            this.panel2.Name = "panel2";
            // 
            // Up_ultraButton
            // 
            resources.ApplyResources(this.Up_ultraButton, "Up_ultraButton");
            appearance13.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance13.FontData.Name = resources.GetString("resource.Name");
            appearance13.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            this.Up_ultraButton.Appearance = appearance13;
            this.Up_ultraButton.Name = "Up_ultraButton";
            this.Up_ultraButton.Click += new System.EventHandler(this.Up_ultraButton_Click);
            // 
            // Down_ultraButton
            // 
            resources.ApplyResources(this.Down_ultraButton, "Down_ultraButton");
            appearance14.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance14.FontData.Name = resources.GetString("resource.Name1");
            appearance14.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            this.Down_ultraButton.Appearance = appearance14;
            this.Down_ultraButton.Name = "Down_ultraButton";
            this.Down_ultraButton.Click += new System.EventHandler(this.Down_ultraButton_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxAvailableTCCList);
            this.Name = "Modules";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAvailableTCCList)).EndInit();
            this.ultraGroupBoxAvailableTCCList.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridModules)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Set only by Initialize and null until then. UpdateBindings checks for null, but the
        /// button handlers do not.
        /// </summary>
        private Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnCompClusterConfigBO mConfigBo;
        private IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAvailableTCCList;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridModules;
        private Infragistics.Win.Misc.UltraButton Down_ultraButton;
        private Infragistics.Win.Misc.UltraButton Up_ultraButton;
        private Infragistics.Win.Misc.UltraButton Delete_ultraButton;
        private Infragistics.Win.Misc.UltraButton Configure_ultraButton;
        private Infragistics.Win.Misc.UltraButton Add_ultraButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        #endregion

    }
}
