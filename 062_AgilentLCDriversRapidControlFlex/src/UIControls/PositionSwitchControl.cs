/*
 * Shows a valve's position-switch mode and selected position, binding both editors to a
 * FlexCubeValveType through one binding source and mirroring the chosen combo row in a valve
 * image. The constructor wires the bindings. SetData supplies the valve and its head description
 * and, on its first call, attaches the handlers that link option changes and row selection to the
 * image. While the option set sits on the index held in m_activateValvePositionControl, each
 * selected combo row redraws the image; at any other index the row handler is detached and the
 * image's positions are cleared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    public partial class PositionSwitchControl : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        private readonly BindingSource m_positionDictionaryBindingSource;
        private readonly BindingSource m_bindingSourceValve;
        /// <summary>
        /// Option-set index at which the position combo drives the valve image; zero until SetData
        /// sets it to 1.
        /// </summary>
        private int m_activateValvePositionControl;
        /// <summary>
        /// Set after the first SetData so the event handlers are attached only once, however often
        /// SetData runs.
        /// </summary>
        private bool m_firstConfigSettingsSet;

        public PositionSwitchControl()
        {
            InitializeComponent();

            ////////////////////////////////////////////////////////////////////////
            // Position Switch Control binding

            // setup main valve binding source
            m_bindingSourceValve = CreateBindingSource(typeof(FlexCubeValveType));

            // Set up option set selection
            ultraOptionSetPosition.DataSource = FlexCubeValveType.GetPositionSwitchModeStringList(false);
            ultraOptionSetPosition.DisplayMember = "DisplayText";
            ultraOptionSetPosition.ValueMember = "Value";

            // bind active position switch selection with main binding source.
            // When active selection changes valves positions will be refreshed
            ultraOptionSetPosition.DataBindings.Add("Value", m_bindingSourceValve, "PositionSwitchMode", true,
                DataSourceUpdateMode.OnPropertyChanged);

            // Set up position selection

            // Create a new binding source which represents only the position description item of the main valve binding source
            m_positionDictionaryBindingSource =
                CreateBindingSource(
                    m_bindingSourceValve, "PositionDescription");
            // Binding source for position combo
            ultraComboPosition.DisplayMember = "PositionNameAndDescription";
            ultraComboPosition.ValueMember = "Position";
            ultraComboPosition.DataSource = m_positionDictionaryBindingSource;

            // bind selected position
            ultraComboPosition.DataBindings.Add("Value", m_bindingSourceValve, "Position", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            // Enabled follows PositionSpecified one way (Never), so the combo is greyed out while
            // the valve has no position specified and never writes back.
            ultraComboPosition.DataBindings.Add("Enabled", m_bindingSourceValve, "PositionSpecified", true,
                    DataSourceUpdateMode.Never);
            
            // only show position description and hide dictionary values
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in ultraComboPosition.DisplayLayout.Bands[0].Columns)
            {
                // Only the name-and-description column stays visible, at full combo width; the
                // other columns, including the Position value column, are hidden but still serve
                // as ValueMember.
                if (col.Key == "PositionNameAndDescription")
                {
                    col.Width = ultraComboPosition.Width;
                }
                else
                {
                    col.Hidden = true;
                }
            }
            ultraComboPosition.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        /// <summary>
        /// Handle PositionSwitch value changes
        /// </summary>
        private void ultraOptionSetPosition_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraOptionSet optionSet = (Infragistics.Win.UltraWinEditors.UltraOptionSet)sender;
            // Activate or deactivate valve position refresh dependant on the seleted value of the Position Switch
            if (optionSet.CheckedIndex != m_activateValvePositionControl)
            {
                // Detaching stops row selections from repainting the image while another mode is
                // chosen, and DeselectPositions clears the shown position.
                ultraComboPosition.RowSelected -= new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(ultraComboPosition_RowSelected);
                valvePositionControl.DeselectPositions();
            }
            else
            {
                ultraComboPosition.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(ultraComboPosition_RowSelected);
                // Shows the current selection at once, since RowSelected fires only on later
                // changes; the guard covers an empty list or no selected row.
                if (ultraComboPosition.Rows.Count > 0 && ultraComboPosition.SelectedRow != null)
                    valvePositionControl.UpdatePositionImage(ultraComboPosition.SelectedRow.Index);
            }
        }

        private void ultraComboPosition_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            // update valve image
            if (e.Row != null)
            {
                // The row index, not its Position value, goes to the image, so combo row order
                // must match the valve's position order.
                valvePositionControl.UpdatePositionImage(e.Row.Index);
            }
        }

        public void SetData(
            FlexCubeValveType valve
            , IValveHeadDescription valveConfig)
        {
            // index of the programmed position item in the position switch option set
            m_activateValvePositionControl = 1;
            // Assigning the valve refreshes the option set, the combo value and, through the child
            // binding source, the position list.
            m_bindingSourceValve.DataSource = valve;
            LCValveDescriptionBaseType valveType=new LCValveDescriptionBaseType();
            valveType.CopyFrom(valveConfig.GetValveType());
            valvePositionControl.SetData(valveType);
            // If the option set is already on the active index, no ValueChanged will fire to
            // attach RowSelected, so it is attached here.
            if (!m_firstConfigSettingsSet)
            {
                ultraOptionSetPosition.ValueChanged += new EventHandler(ultraOptionSetPosition_ValueChanged);
                if (ultraOptionSetPosition.CheckedIndex == m_activateValvePositionControl)
                    ultraComboPosition.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(ultraComboPosition_RowSelected);
            }
            m_firstConfigSettingsSet = true;
        }

        #region IDisposable Members

        /// <summary>
        /// Bindings and handlers are removed even when disposing is false; removing a handler that
        /// was never attached does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ultraOptionSetPosition.DataBindings.Clear();
            ultraOptionSetPosition.ValueChanged -= new EventHandler(ultraOptionSetPosition_ValueChanged);
            ultraOptionSetPosition.DataSource = null;
            ultraComboPosition.DataBindings.Clear();
            ultraComboPosition.RowSelected-=new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(ultraComboPosition_RowSelected);
            ultraComboPosition.DataSource = null;
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
