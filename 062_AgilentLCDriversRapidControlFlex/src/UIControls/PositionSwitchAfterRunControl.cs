/*
 * Binds one valve's settings object to a radio-style option set for the switch mode and to a
 * drop-down of valve positions, and shows the chosen position in the valve graphic only while the
 * last option is checked. The constructor creates the binding sources and the combo bindings once.
 * SetData must then supply the valve and its installed configuration; it fills and resizes the
 * option set and wires the handlers, and it may be called again, in which case it first removes
 * the previous option-set binding and handler. Dispose undoes the bindings and handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    /// <summary>
    /// User control contains configuration page for flexcube switches in pump ert
    /// </summary>
    public partial class PositionSwitchAfterRunControl : CommonBaseControl
    {
        /// <summary>
        /// Pixels added or removed per option-set item when the item count changes.
        /// </summary>
        private const int RESIZE_VALUE_OPTIONSET = 30;

        /// <summary>
        /// Child source over the valve's PositionDescription member, so the combo's rows follow
        /// whichever valve m_bindingSourceValve currently holds.
        /// </summary>
        private readonly BindingSource m_positionDictionaryBindingSource;
        private readonly BindingSource m_bindingSourceValve;
        /// <summary>
        /// Index of the option that enables the graphic; SetData sets it to the last index, e.g. 4
        /// modes give 3. It stays 0 until SetData runs.
        /// </summary>
        private int m_activateValvePositionControl;
        /// <summary>
        /// Set after the first SetData so later calls know there is an old binding and handler to
        /// remove.
        /// </summary>
        private bool m_firstConfigSettingsSet;

        /// <summary>
        /// Initializes a new instance of the <see cref="PositionSwitchAfterRunControl"/> class.
        /// </summary>
        public PositionSwitchAfterRunControl()
        {
            InitializeComponent();

            m_bindingSourceValve = CreateBindingSource(typeof (FlexCubeValveType));

            m_positionDictionaryBindingSource = CreateBindingSource(m_bindingSourceValve, "PositionDescription");

            // Display and value members are set before DataSource so the combo builds its columns
            // with them known.
            ultraComboPositionAfterRun.DisplayMember = "PositionNameAndDescription";
            ultraComboPositionAfterRun.ValueMember = "Position";
			ultraComboPositionAfterRun.DataSource = m_positionDictionaryBindingSource;

            // Value writes PositionAfterRun back on each change, while Enabled only reads
            // PositionAfterRunSpecified and never writes it.
            ultraComboPositionAfterRun.DataBindings.Add(new Binding("Value", m_bindingSourceValve, "PositionAfterRun", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboPositionAfterRun.DataBindings.Add(new Binding("Enabled", m_bindingSourceValve, "PositionAfterRunSpecified", true, DataSourceUpdateMode.Never));

            // Leaves only the name-and-description column visible and stretches it to the combo's
            // width.
            foreach (UltraGridColumn column in ultraComboPositionAfterRun.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == "PositionNameAndDescription")
                {
                    column.Width = ultraComboPositionAfterRun.Width;
                }
                else
                {
                    column.Hidden = true;
                }
            }
            //hide the header of the dropdown
            ultraComboPositionAfterRun.DisplayLayout.Bands[0].ColHeadersVisible =false;
        }

        /// <summary>
        /// Leaving the last option detaches the row handler and clears the highlighted position;
        /// choosing it attaches the handler and shows the combo's current row.
        /// </summary>
        private void ultraOptionSetPosition_ValueChanged(object sender, EventArgs e)
        {
            var set = (Infragistics.Win.UltraWinEditors.UltraOptionSet) sender;
            if (set.CheckedIndex != m_activateValvePositionControl)
            {
                ultraComboPositionAfterRun.RowSelected -= ultraComboPosition_RowSelected;
                valvePositionControl.DeselectPositions();
                return;
            }
            ultraComboPositionAfterRun.RowSelected += ultraComboPosition_RowSelected;
            // Skips the image update when the combo has no rows or nothing selected.
            if (ultraComboPositionAfterRun.Rows.Count> 0 && ultraComboPositionAfterRun.SelectedRow != null)
                valvePositionControl.UpdatePositionImage(ultraComboPositionAfterRun.SelectedRow.Index);
        }


        private void ultraComboPosition_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // The row's index is passed as the position index for the graphic.
            if (e.Row != null)
                valvePositionControl.UpdatePositionImage(e.Row.Index);
        }

        /// <summary>
        /// Set the valve data (FlexCubeValveType) and the valves configuration (FlexCubeValveInstalledType) for the valve.
        /// </summary>
        /// <param name="valve">valve settings</param>
        /// <param name="valveConfig">the list of type (FlexCubeValveInstalledDescription) for a configured valve </param>
        public void SetData(FlexCubeValveType valve, FlexCubeValveInstalledType valveConfig)
        {
            // Assigning the valve here also repoints the child position source and the combo's
            // bindings.
            m_bindingSourceValve.DataSource = valve;

            // The configured valve type is copied into a new base-type object before it goes to
            // the graphic.
            var valveType = new LCValveDescriptionBaseType();
            valveType.CopyFrom(valveConfig.GetValveType());
            valvePositionControl.SetData(valveType);

            List<EnumerationValue> list = FlexCubeValveType.GetPositionSwitchAfterRunModeStringList(valveConfig);
  
            //Previous changes should be reset here, in tab changing
            if (m_firstConfigSettingsSet)
            {
                // Without this, a second call would add a duplicate Value binding and a second
                // handler.
                ultraOptionSetPositionAfterRun.ValueChanged -= ultraOptionSetPosition_ValueChanged;
                ultraOptionSetPositionAfterRun.DataBindings.Clear();
            }

            // Must run before the new DataSource is assigned, because it compares the new count
            // with the items still present: on the first call the designer's 5 items against e.g.
            // 3 modes gives -2, moving the combo up 60 pixels and shrinking the set by 60.
            ResizeControls(list);

            ultraOptionSetPositionAfterRun.DataSource= list;
            ultraOptionSetPositionAfterRun.DisplayMember = "DisplayText";
            ultraOptionSetPositionAfterRun.ValueMember = "Value";

            ultraOptionSetPositionAfterRun.DataBindings.Add(new Binding("Value", m_bindingSourceValve, "PositionSwitchAfterRunMode", true, DataSourceUpdateMode.OnPropertyChanged));

            //last item in the optionset is activating the valveposition control
            m_activateValvePositionControl = list.Count - 1;

            ultraOptionSetPositionAfterRun.ValueChanged += ultraOptionSetPosition_ValueChanged;
            // Removing first ensures at most one subscription; it is added back only if the bound
            // mode is already the last option.
            ultraComboPositionAfterRun.RowSelected -= ultraComboPosition_RowSelected;
            if (ultraOptionSetPositionAfterRun.CheckedIndex == m_activateValvePositionControl)
                ultraComboPositionAfterRun.RowSelected += ultraComboPosition_RowSelected;

            m_firstConfigSettingsSet = true;
        }

        private void ResizeControls(List<EnumerationValue> list)
        {
            //resize option set and other controls,with respect to the number of items in the control

            // check how many items need more space
            int sizeDiff = list.Count - ultraOptionSetPositionAfterRun.Items.Count;
            // An equal count leaves the layout as it is.
            if (sizeDiff != 0)
            {
                ultraComboPositionAfterRun.Location = new System.Drawing.Point(ultraComboPositionAfterRun.Location.X,
                    ultraComboPositionAfterRun.Location.Y + RESIZE_VALUE_OPTIONSET * sizeDiff);
                ultraOptionSetPositionAfterRun.Size = new System.Drawing.Size(ultraOptionSetPositionAfterRun.Size.Width,
                    ultraOptionSetPositionAfterRun.Size.Height + RESIZE_VALUE_OPTIONSET * sizeDiff);

            }

        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Bindings and handlers are released before the components and base class are
            // disposed.
            ultraOptionSetPositionAfterRun.DataBindings.Clear();
            ultraOptionSetPositionAfterRun.ValueChanged -= ultraOptionSetPosition_ValueChanged;
            ultraOptionSetPositionAfterRun.DataSource = null;

            ultraComboPositionAfterRun.DataBindings.Clear();
            ultraComboPositionAfterRun.RowSelected -= ultraComboPosition_RowSelected;
            ultraComboPositionAfterRun.DataSource = null;

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
