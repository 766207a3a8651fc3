using System.Collections.Generic;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// The auxiliary traces tab of the method editor: one row per trace of every module added, with
    /// a check box that says whether the trace is stored with the data.
    /// </summary>
    internal class AuxTraceUserControl : RCUserControlBase
    {
        private readonly DataGridView grid;
        private readonly List<AuxTrace> traces = new List<AuxTrace>();

        public AuxTraceUserControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Module", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Trace", ReadOnly = true });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Store" });
            grid.CurrentCellDirtyStateChanged += (sender, e) => grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            grid.CellValueChanged += OnCellValueChanged;
            Controls.Add(grid);
        }

        /// <summary>Adds the module's traces; from the second instance on the number follows the module name.</summary>
        public void Add(string moduleDisplayName, long moduleInstanceNumber, AuxTrace[] auxTraces)
        {
            if (auxTraces == null)
            {
                return;
            }
            var module = moduleInstanceNumber > 1 ? moduleDisplayName + moduleInstanceNumber : moduleDisplayName;
            foreach (var trace in auxTraces)
            {
                traces.Add(trace);
                grid.Rows.Add(module, trace.TraceName, trace.StoreAuxTrace);
            }
        }

        public bool AuxTracesAvailable()
        {
            return traces.Count > 0;
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 2 && !m_bReadOnly)
            {
                traces[e.RowIndex].StoreAuxTrace = (bool)grid.Rows[e.RowIndex].Cells[2].Value;
            }
        }
    }
}
