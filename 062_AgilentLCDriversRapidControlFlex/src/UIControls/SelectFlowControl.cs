/*
 * Shows a drop-down of flow increments and binds its value to the Flow property of either a pump
 * settings object or a pump method object. The constructor sets the display and value members.
 * Each SetData overload adds the binding, fills the list from FlexCubeConfig and then shapes the
 * columns. Dispose removes the bindings recursively before releasing the components.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    public partial class SelectFlowControl : CommonBaseControl
    {
        public SelectFlowControl()
        {
            InitializeComponent();
            SetCommonDataData();
        }

        public void SetData(PumpSettingsType settings)
        {
            ultraComboFlow.DataBindings.Add(new Binding("Value", settings, "Flow", true,
                                                        DataSourceUpdateMode.OnPropertyChanged));
            // The list is assigned after the binding is added, and SetLayout must follow it
            // because the band's columns come from this list.
            ultraComboFlow.DataSource = FlexCubeConfig.GetFlowIncrementStringList();
            SetLayout();
        }

        public void SetData(FlexCubePumpType method)
        {
            ultraComboFlow.DataBindings.Add(new Binding("Value", method, "Flow", true,
                                                        DataSourceUpdateMode.OnPropertyChanged));
            ultraComboFlow.DataSource = FlexCubeConfig.GetFlowIncrementStringList();
            SetLayout();
        }

        private void SetCommonDataData()
        {
            ultraComboFlow.DisplayMember = "DisplayText";
            ultraComboFlow.ValueMember = "Value";
        }

        private void SetLayout()
        {
            // For a list with DisplayText and Value columns, DisplayText is widened to the combo's
            // width and Value is hidden, so only the text shows.
            foreach (UltraGridColumn column in ultraComboFlow.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == "DisplayText")
                {
                    column.Width = ultraComboFlow.Width;
                }
                else
                {
                    column.Hidden = true;
                }
            }
            // Without headers the drop-down reads as a plain list of values.
            ultraComboFlow.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        /// <summary>
        /// Recursively clears all DataBindings
        /// </summary>
        /// <param name="control"></param>
        private static void ClearDataBindings(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                ClearDataBindings(childControl);
            }
            control.DataBindings.Clear();
        }


        /// <summary>
        /// Children lose their bindings through ClearDataBindings before the components are
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                ClearDataBindings(this);
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
