/*
 * Edits the cluster's method through the method business object. On each configuration change it
 * refills the column combo from the configured columns, binds the temperature, stop time, post
 * time, time table and cluster picture to the method once, and then shows the method's selected
 * column. New method settings only show the selected column again. A combo selection by the user
 * writes the column type, and for a column its ID, into the method and refreshes the view. The
 * m_updatingColumnList flag stops the code's own combo changes from being written back into the
 * method.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    /// <summary>
    /// Method user interface of the column compartment cluster: the column the run uses (or the
    /// bypass), the temperature of the compartment that holds it, stop and post time, the
    /// temperature time table, and the picture of the cluster with the selected column.
    /// </summary>
    public class MethodUI : LCMethodUIBase
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private Infragistics.Win.Misc.UltraLabel ultraLabelColumn;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorColumn;
        private TemperatureControlMethod temperatureControlMethod;
        private StopTimeUserCtrl stopTimeUserCtrl1;
        private PostTimeUserCtrl postTimeUserCtrl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTimeTable;
        private TimeTableUserCtrl timeTableUserCtrl1;
        private ClusterVisualizerUserControl clusterVisualizerUserControl1;
        private HelpProvider helpProviderMethodUI;

        /// <summary>
        /// True while the column list is refilled or follows the method, so that the selection
        /// is not written back into the method.
        /// </summary>
        private bool m_updatingColumnList;

        /// <summary>
        /// Hides the base property with a cast, so a config BO of another type throws
        /// InvalidCastException here.
        /// </summary>
        protected new ColumnCompClusterConfigBO ConfigBO
        {
            get { return (ColumnCompClusterConfigBO)base.ConfigBO; }
        }

        protected new ColumnCompClusterMethodBO MethodBO
        {
            get { return (ColumnCompClusterMethodBO)base.MethodBO; }
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        public MethodUI()
            : base("ColumnCompartmentCluster")
        {
            // In a process named devenv the constructor returns before the controls are created,
            // so every control field stays null there.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                return;
            }

            InitializeComponent();
            // Must follow InitializeComponent, which creates helpProviderMethodUI.
            InitHelp(helpProviderMethodUI, "RC1200ColumnCompClusterEnu.chm", "LC_ColumnCompCluster_Method.htm");
        }

        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            ultraLabelDevice.Text = ConfigBO.Config.DisplayName + " (" + ConfigBO.Config.ModuleDisplayType + ")";
            // Filled before ShowSelectedColumn so that the combo already holds the entry it
            // selects.
            FillColumnList();

            // The editors are bound to the method's objects only on the first configuration, not
            // on later changes.
            if (firstSetConfigSettings)
            {
                temperatureControlMethod.SetData(MethodBO.Method.ColumnCompMethod.TemperatureControl);
                stopTimeUserCtrl1.SetData(MethodBO.Method.StopTime);
                postTimeUserCtrl1.SetData(MethodBO.Method.PostTime);
                timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);
                clusterVisualizerUserControl1.InitializeDatabinding(ConfigBO, MethodBO);
            }

            ShowSelectedColumn();
        }

        protected override void OnSetMethodSettings()
        {
            base.OnSetMethodSettings();
            ShowSelectedColumn();
        }

        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            ultraGroupBoxGeneral.Enabled = !ReadOnly;
            timeTableUserCtrl1.SetReadOnlyMode(ReadOnly);
        }

        /// <summary>
        /// One entry per configured column (its ID as value), and the bypass when the plumbing
        /// has one.
        /// </summary>
        private void FillColumnList()
        {
            // Set before Clear because clearing and adding items can raise SelectionChanged; the
            // finally block resets the flag even if filling fails.
            m_updatingColumnList = true;
            try
            {
                ultraComboEditorColumn.Items.Clear();
                foreach (ValvePosToColumnType column in ConfigBO.Config.ColumnsConfigurationTable)
                {
                    // Rows without an ID get no entry. The display name falls back to the ID, e.g.
                    // ID "C1" with an empty name is shown as "C1".
                    if (!String.IsNullOrEmpty(column.ColumnId))
                    {
                        string name = String.IsNullOrEmpty(column.ColumnDisplayName) ? column.ColumnId : column.ColumnDisplayName;
                        ultraComboEditorColumn.Items.Add(column.ColumnId, name);
                    }
                }
                if (ConfigBO.Config.HasBypassPosition)
                {
                    // The bypass entry's value is the enum itself, not a string, which is how the
                    // selection handler tells it apart from a column ID.
                    ultraComboEditorColumn.Items.Add(ColumnTypeEnum.Bypass, ColumnTypeEnum.Bypass.ToString());
                }
            }
            finally
            {
                m_updatingColumnList = false;
            }
        }

        /// <summary>
        /// Shows the method's column, its temperature (only a column has one) and the time
        /// table functions that fit it.
        /// </summary>
        private void ShowSelectedColumn()
        {
            ColumnIdSelector selected = MethodBO.Method.SelectedColumn;
            m_updatingColumnList = true;
            try
            {
                // A column is selected by its ID string; any other type (e.g. Bypass) is selected
                // by its enum value.
                ultraComboEditorColumn.Value = selected.ColumnType == ColumnTypeEnum.Column ? (object)selected.ColumnId : selected.ColumnType;
            }
            finally
            {
                m_updatingColumnList = false;
            }

            // Only a method that specifies a column compartment method has a temperature to show.
            temperatureControlMethod.Visible = MethodBO.Method.ColumnCompMethodSpecified;

            List<TimetableFunctionMapping> functionList = ColumnCompMethod.GetFunctionEnumStringList(ConfigBO.Config, MethodBO.Method);
            foreach (TimetableFunctionMapping mapping in functionList)
            {
                // Only ChangeTemperature rows get an editor; every other function has none.
                mapping.FunctionEditor = mapping.FunctionType == typeof(ChangeTemperature) ? typeof(TTTemperatureControl) : null;
            }
            timeTableUserCtrl1.SetFunctionList(functionList);
        }

        private void ultraComboEditorColumn_SelectionChanged(object sender, EventArgs e)
        {
            object value = ultraComboEditorColumn.Value;
            // Skips changes made by the code itself and empty values, e.g. after the list is
            // cleared.
            if (m_updatingColumnList || value == null)
            {
                return;
            }

            ColumnIdSelector selected = MethodBO.Method.SelectedColumn;
            if (value is ColumnTypeEnum)
            {
                // A bypass selection sets only the type and leaves the previous column ID in
                // place.
                selected.ColumnType = (ColumnTypeEnum)value;
            }
            else
            {
                // The type first, so that the ID counts as specified when it is set.
                selected.ColumnType = ColumnTypeEnum.Column;
                selected.ColumnId = (string)value;
            }
            // Refreshes the temperature visibility and the time table functions, which depend on
            // the new selection.
            ShowSelectedColumn();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.temperatureControlMethod = new TemperatureControlMethod();
            this.stopTimeUserCtrl1 = new StopTimeUserCtrl();
            this.postTimeUserCtrl1 = new PostTimeUserCtrl();
            this.ultraGroupBoxTimeTable = new Infragistics.Win.Misc.UltraGroupBox();
            this.timeTableUserCtrl1 = new TimeTableUserCtrl();
            this.clusterVisualizerUserControl1 = new ClusterVisualizerUserControl();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.ultraGroupBoxTimeTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabelDevice
            // 
            this.ultraLabelDevice.Location = new System.Drawing.Point(8, 4);
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.ultraLabelDevice.Size = new System.Drawing.Size(640, 20);
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.Controls.Add(this.ultraLabelColumn);
            this.ultraGroupBoxGeneral.Controls.Add(this.ultraComboEditorColumn);
            this.ultraGroupBoxGeneral.Controls.Add(this.temperatureControlMethod);
            this.ultraGroupBoxGeneral.Controls.Add(this.stopTimeUserCtrl1);
            this.ultraGroupBoxGeneral.Controls.Add(this.postTimeUserCtrl1);
            this.ultraGroupBoxGeneral.Location = new System.Drawing.Point(8, 28);
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.ultraGroupBoxGeneral.Size = new System.Drawing.Size(312, 400);
            this.ultraGroupBoxGeneral.Text = "General";
            this.ultraLabelColumn.Location = new System.Drawing.Point(8, 24);
            this.ultraLabelColumn.Name = "ultraLabelColumn";
            this.ultraLabelColumn.Size = new System.Drawing.Size(80, 20);
            this.ultraLabelColumn.Text = "Column:";
            this.ultraComboEditorColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorColumn.Location = new System.Drawing.Point(96, 22);
            this.ultraComboEditorColumn.Name = "ultraComboEditorColumn";
            this.ultraComboEditorColumn.Size = new System.Drawing.Size(208, 21);
            this.ultraComboEditorColumn.SelectionChanged += new System.EventHandler(this.ultraComboEditorColumn_SelectionChanged);
            this.temperatureControlMethod.Location = new System.Drawing.Point(8, 52);
            this.temperatureControlMethod.Name = "temperatureControlMethod";
            this.temperatureControlMethod.Size = new System.Drawing.Size(296, 120);
            this.stopTimeUserCtrl1.Location = new System.Drawing.Point(8, 180);
            this.stopTimeUserCtrl1.Name = "stopTimeUserCtrl1";
            this.stopTimeUserCtrl1.Size = new System.Drawing.Size(296, 100);
            this.postTimeUserCtrl1.Location = new System.Drawing.Point(8, 288);
            this.postTimeUserCtrl1.Name = "postTimeUserCtrl1";
            this.postTimeUserCtrl1.Size = new System.Drawing.Size(296, 100);
            // 
            // ultraGroupBoxTimeTable
            // 
            this.ultraGroupBoxTimeTable.Controls.Add(this.timeTableUserCtrl1);
            this.ultraGroupBoxTimeTable.Location = new System.Drawing.Point(328, 224);
            this.ultraGroupBoxTimeTable.Name = "ultraGroupBoxTimeTable";
            this.ultraGroupBoxTimeTable.Size = new System.Drawing.Size(320, 204);
            this.ultraGroupBoxTimeTable.Text = "Timetable";
            this.timeTableUserCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            // 
            // clusterVisualizerUserControl1
            // 
            this.clusterVisualizerUserControl1.Location = new System.Drawing.Point(328, 28);
            this.clusterVisualizerUserControl1.Name = "clusterVisualizerUserControl1";
            this.clusterVisualizerUserControl1.Size = new System.Drawing.Size(320, 190);
            // 
            // MethodUI
            // 
            this.Controls.Add(this.ultraLabelDevice);
            this.Controls.Add(this.ultraGroupBoxGeneral);
            this.Controls.Add(this.ultraGroupBoxTimeTable);
            this.Controls.Add(this.clusterVisualizerUserControl1);
            this.Name = "MethodUI";
            this.Size = new System.Drawing.Size(656, 436);
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.ultraGroupBoxTimeTable.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
