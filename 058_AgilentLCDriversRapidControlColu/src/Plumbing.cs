/*
 * A grid control that shows the cluster configuration's plumbing table, with one row per valve
 * position. Initialize stores the config BO and makes the table the grid's data source. The layout
 * handler hides all but five columns, locks the position and compartment columns, and gives the
 * enum columns drop-down value lists. After validation results arrive, the grid rebinds so it
 * shows the table's current contents.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    /// <summary>
    /// The cluster's plumbing table: for each position of the column switching valves, the
    /// compartment and its location, what the position leads to (column, bypass, waste or
    /// nothing) and its color.
    /// </summary>
    public class Plumbing : CommonBaseControl
    {
        private UltraGrid ultraGridPlumbing;
        private ColumnCompClusterConfigBO m_configBO;

        public Plumbing()
        {
            InitializeComponent();
        }

        internal void Initialize(ColumnCompClusterConfigBO configBO)
        {
            m_configBO = configBO;
            ultraGridPlumbing.DataSource = configBO.Config.PlumbingTable;
        }

        protected override void OnNotifyValidationResults()
        {
            base.OnNotifyValidationResults();
            // DataBind re-reads the table, so rows changed during validation show their current
            // values.
            ultraGridPlumbing.DataBind();
        }

        private static ValueList CreateValueList(System.Collections.Generic.IEnumerable<EnumerationValue> values)
        {
            ValueList valueList = new ValueList();
            foreach (EnumerationValue value in values)
            {
                // Each item maps the stored Value to its DisplayText, so a cell keeps the enum
                // value while showing the text; empty input gives an empty list.
                valueList.ValueListItems.Add(value.Value, value.DisplayText);
            }
            return valueList;
        }

        private void ultraGridPlumbing_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the position, its compartment and location, its use and its color are shown;
            // the position and compartment follow from the sub-modules and stay read-only.
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                // Every column whose key is not one of these five is hidden, including any column
                // the row type gains later.
                column.Hidden = !(column.Key == "ValvePosition" || column.Key == "ModuleDisplayId" || column.Key == "Location" || column.Key == "Usage" || column.Key == "ColorCode");
            }
            UltraGridColumn valvePosition = e.Layout.Bands[0].Columns["ValvePosition"];
            valvePosition.ValueList = CreateValueList(PlumbingTableRow.GetValvePositionEnumStringList());
            valvePosition.CellActivation = Activation.NoEdit;
            e.Layout.Bands[0].Columns["ModuleDisplayId"].CellActivation = Activation.NoEdit;
            e.Layout.Bands[0].Columns["Location"].ValueList = CreateValueList(PlumbingTableRow.GetLocationInColumnCompEnumStringList());
            e.Layout.Bands[0].Columns["Usage"].ValueList = CreateValueList(PlumbingTableRow.GetColumnTypeEnumStringList());
            e.Layout.Bands[0].Columns["ColorCode"].ValueList = CreateValueList(ColorMapping.GetColorInColumnCompEnumStringList());
        }

        private void InitializeComponent()
        {
            this.ultraGridPlumbing = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            // 
            // ultraGridPlumbing
            // 
            this.ultraGridPlumbing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridPlumbing.Name = "ultraGridPlumbing";
            this.ultraGridPlumbing.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridPlumbing_InitializeLayout);
            // 
            // Plumbing
            // 
            this.Controls.Add(this.ultraGridPlumbing);
            this.Name = "Plumbing";
            this.Size = new System.Drawing.Size(480, 240);
            this.ResumeLayout(false);
        }
    }
}
