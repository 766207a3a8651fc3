/*
 * Hosts an editor for one pressure-cluster partner: an option set bound to the partner's Mode and
 * a grid listing its possible cluster partners. The constructor wires every binding against the
 * PressureClusterPartnerType type, so the layout exists before there is any data. SetData later
 * swaps in the real instance and sizes the grid to its rows. The Load handler decides which grid
 * columns stay visible, and RefreshControls lets callers redraw rows after changing the bound
 * objects elsewhere.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public partial class DefinePressureLimitCluster : CommonBaseControl
    {
        /// <summary>
        /// Parent source for every binding in the control. Replacing its DataSource moves the
        /// option set, the grid's Enabled state and the child partner list to the new object
        /// together.
        /// </summary>
        private readonly BindingSource m_bsPressureLimitCluster;

        public DefinePressureLimitCluster()
        {
            InitializeComponent();

            //Create BindingSource for the Device whose pressure limit structure will be shown
            m_bsPressureLimitCluster = CreateBindingSource();
            // Binding to the type rather than to an instance gives the bindings a schema to
            // resolve property names against while no object has been supplied yet.
            m_bsPressureLimitCluster.DataSource = typeof(PressureClusterPartnerType);

            //Create binding source for the possible pressure cluster partners
            BindingSource bsPossiblePressurePartner =
                CreateBindingSource(m_bsPressureLimitCluster, "PossiblePressureClusterPartners");

            //Databind UItems of Enumeration type
            ultraOptionSetPressureLimitCluster.DataSource =
                PressureClusterPartnerType.GetModeEnumStringList();
            // Each item in the mode list shows its DisplayText and stores its Value, which is what
            // the Mode binding below reads and writes.
            ultraOptionSetPressureLimitCluster.DisplayMember = "DisplayText";
            ultraOptionSetPressureLimitCluster.ValueMember = "Value";

            // OnPropertyChanged writes the chosen mode into the bound object as soon as the
            // selection changes, not when the control loses focus.
            ultraOptionSetPressureLimitCluster.DataBindings.Add(
                new Binding("Value", m_bsPressureLimitCluster, "Mode", true, DataSourceUpdateMode.OnPropertyChanged));

            // The grid is enabled only while the bound object reports that its partner list is
            // specified.
            ultraGridSelectedPressurePartner.DataBindings.Add("Enabled", m_bsPressureLimitCluster,
                                                              "PossiblePressureClusterPartnersSpecified", true,
                                                              DataSourceUpdateMode.OnPropertyChanged);

            ultraGridSelectedPressurePartner.DataSource = bsPossiblePressurePartner;
            ultraGridSelectedPressurePartner.DataBindings.DefaultDataSourceUpdateMode =
                DataSourceUpdateMode.OnPropertyChanged;
        }

        /// <summary>
        /// Must be called after construction before any data shows. The grid height is summed after
        /// the swap so it matches the new rows; for example, three rows of 20 pixels give a
        /// 60-pixel grid with no empty space below them.
        /// </summary>
        public void SetData(IPressureClusterPartner pressureClusterPartner)
        {
            m_bsPressureLimitCluster.DataSource = pressureClusterPartner;

            int totHeight = 0;
            foreach (UltraGridRow row in ultraGridSelectedPressurePartner.Rows)
            {
                totHeight += row.Height;
            }
            ultraGridSelectedPressurePartner.Height = totHeight;

            ultraGridSelectedPressurePartner.CellChange += PerformValidationOnCellChange;
        }

        /// <summary>
        /// Keeps only the ModuleIdentifier column (read-only) and the IsSelected column (30 pixels
        /// wide) visible and hides every other column of the first band. Both visible columns show
        /// data error info from the bound rows.
        /// </summary>
        private void DefinePressureLimitCluster_Load(object sender, EventArgs e)
        {
            ultraGridSelectedPressurePartner.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;

            foreach (UltraGridColumn column in ultraGridSelectedPressurePartner.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "ModuleIdentifier":
                        column.CellActivation = Activation.NoEdit;
                        column.SupportDataErrorInfo = DefaultableBoolean.True;
                        break;
                    case "IsSelected":
                        column.AutoSizeMode = ColumnAutoSizeMode.VisibleRows;
                        column.SupportDataErrorInfo = DefaultableBoolean.True;
                        column.Width = 30;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
            
        }

        /// <summary>
        /// Leaving edit mode on each cell change ends the edit at once, so toggling a cell such as
        /// IsSelected does not wait for focus to move.
        /// </summary>
        private void PerformValidationOnCellChange(object sender, CellEventArgs e)
        {
            if (sender is UltraGrid)
            {
                ((UltraGrid) sender).PerformAction(UltraGridAction.ExitEditMode);
            }
        }

        /// <summary>
        /// Re-raises InitializeRow on the grid rows so the grid reflects values that other code
        /// changed on the bound partner objects.
        /// </summary>
        public void RefreshControls()
        {
            ultraGridSelectedPressurePartner.Rows.Refresh(RefreshRow.FireInitializeRow, true);
        }
    }
}
