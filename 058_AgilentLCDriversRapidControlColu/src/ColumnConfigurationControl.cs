using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    /// <summary>
    /// The columns of the cluster: for each valve position that leads to a column, the column's
    /// ID and name. With columns known to the configuration (the column database), the ID is
    /// chosen among them; without (offline), IDs are typed in.
    /// </summary>
    public class ColumnConfigurationControl : CommonBaseControl
    {
        private UltraGrid ultraGridColumns;
        private ColumnCompClusterConfigBO m_configBO;

        /// <summary>
        /// Raised when the columns known to the configuration change.
        /// </summary>
        public event EventHandler ColumnDBChanged;

        public ColumnConfigurationControl()
        {
            InitializeComponent();
        }

        internal void Initialize(ColumnCompClusterConfigBO configBO, IServiceProvider serviceProvider)
        {
            if (m_configBO != null)
            {
                m_configBO.Config.ColumnInfos.ListChanged -= ColumnInfos_ListChanged;
            }
            m_configBO = configBO;
            m_configBO.Config.ColumnInfos.ListChanged += ColumnInfos_ListChanged;
            ultraGridColumns.DataSource = configBO.Config.ColumnsConfigurationTable;
        }

        /// <summary>
        /// True while the configuration knows no columns, so IDs cannot be checked against them.
        /// </summary>
        public bool ColumnDbIsOffline
        {
            get { return m_configBO.Config.ColumnInfos.Count == 0; }
        }

        /// <summary>
        /// While no column position has an ID yet, gives each one an ID: the next known column,
        /// or, offline, one named after its valve position.
        /// </summary>
        public void AutoAssignColumnsIfNecessary()
        {
            ColumnCompClusterConfig config = m_configBO.Config;
            if (config.ColumnsConfigurationTable.Any(row => !String.IsNullOrEmpty(row.ColumnId)))
            {
                return;
            }
            for (int i = 0; i < config.ColumnsConfigurationTable.Count; i++)
            {
                ValvePosToColumnType row = config.ColumnsConfigurationTable[i];
                if (ColumnDbIsOffline)
                {
                    row.ColumnId = "Column " + (PlumbingTableRow.ColumnValvePositionEnumToInt(row.ValvePosition) + 1);
                }
                else if (i < config.ColumnInfos.Count)
                {
                    row.ColumnId = config.ColumnInfos[i].ColumnId;
                }
            }
        }

        protected override void OnNotifyValidationResults()
        {
            base.OnNotifyValidationResults();
            ultraGridColumns.DataBind();
        }

        private void ColumnInfos_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (ColumnDBChanged != null)
            {
                ColumnDBChanged(this, EventArgs.Empty);
            }
        }

        private void ultraGridColumns_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                column.Hidden = !(column.Key == "ValvePosition" || column.Key == "ColumnId" || column.Key == "ColumnDisplayName");
            }
            UltraGridColumn valvePosition = e.Layout.Bands[0].Columns["ValvePosition"];
            valvePosition.CellActivation = Activation.NoEdit;
            ValueList positions = new ValueList();
            foreach (var value in PlumbingTableRow.GetValvePositionEnumStringList())
            {
                positions.ValueListItems.Add(value.Value, value.DisplayText);
            }
            valvePosition.ValueList = positions;
            if (!ColumnDbIsOffline)
            {
                ValueList columns = new ValueList();
                foreach (ColumnInfo info in m_configBO.Config.ColumnInfos)
                {
                    columns.ValueListItems.Add(info.ColumnId, info.ColumnDisplayName);
                }
                e.Layout.Bands[0].Columns["ColumnId"].ValueList = columns;
            }
        }

        private void InitializeComponent()
        {
            this.ultraGridColumns = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            // 
            // ultraGridColumns
            // 
            this.ultraGridColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridColumns.Name = "ultraGridColumns";
            this.ultraGridColumns.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridColumns_InitializeLayout);
            // 
            // ColumnConfigurationControl
            // 
            this.Controls.Add(this.ultraGridColumns);
            this.Name = "ColumnConfigurationControl";
            this.Size = new System.Drawing.Size(480, 240);
            this.ResumeLayout(false);
        }
    }
}
