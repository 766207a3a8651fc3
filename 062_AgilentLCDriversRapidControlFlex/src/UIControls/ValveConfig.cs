/*
 * Binds a valve settings panel to one FlexCubeValveInstalledType object. A drop-down picks the
 * valve type, and three numeric editors carry the generic valve's maximum pressure, port count and
 * position count. SetData binds each editor's Value both ways to the matching valve property, so
 * edits are written back as they change. Each editor and its label take their Enabled state one
 * way from the matching *Specified flag. The constructor must have built the controls before
 * SetData runs, and SetData can be called again to rebind the same controls to another valve
 * object.
 */
#region Foundation Classes
using System.Windows.Forms;

using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
#endregion

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    public partial class ValveConfig : CommonBaseControl
    {
        public ValveConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SetData can run any number of times on the same control. Before it adds new bindings it
        /// clears the old ones on every control it binds. Without that, a second binding for the
        /// same property of a control makes WinForms throw an ArgumentException.
        /// </summary>
        public void SetData(FlexCubeValveInstalledType valve)
        {
            // The combo is made visible on every call, whatever state it was left in before.
            this.ultraComboEditorValveType.Visible = true;

            this.ultraComboEditorValveType.DataBindings.Clear();

            // DisplayMember and ValueMember are set before the DataSource. Items are then shown by
            // their DisplayText and matched by their Value as soon as the list arrives.
            this.ultraComboEditorValveType.DisplayMember = "DisplayText";
            this.ultraComboEditorValveType.ValueMember = "Value";
            // The valve supplies its own list of valve versions. The combo's Value is therefore
            // the Value member of whichever item is selected.
            this.ultraComboEditorValveType.DataSource = valve.GetValveVersionEnumStringList();

            // The selected item's Value is pushed to MappedHeadID as soon as the selection changes
            // (OnPropertyChanged). MappedHeadID in turn selects the matching item. Formatting is
            // enabled so the binding converts between the combo value and the property type.
            this.ultraComboEditorValveType.DataBindings.Add(new Binding("Value",
                                                                                             valve,
                                                                                             "MappedHeadID",
                                                                                             true,
                                                                                             DataSourceUpdateMode.OnPropertyChanged));
             //* Generic valve
            ultraNumericEditorValveGenericPressure.DataBindings.Clear();
            // The editor's number goes straight into GenericValveMaxPressure on each change. The
            // designer limits this editor to non-negative whole digits with a spin step of 100.
            ultraNumericEditorValveGenericPressure.DataBindings.Add("Value",
                                                                                           valve,
                                                                                           "GenericValveMaxPressure",
                                                                                           true,
                                                                                           DataSourceUpdateMode.OnPropertyChanged);
            // With DataSourceUpdateMode.Never the Specified flag is only read. When the flag is
            // false the editor is disabled, and the control never writes the flag back.
            ultraNumericEditorValveGenericPressure.DataBindings.Add("Enabled",
                                                                                           valve,
                                                                                           "GenericValveMaxPressureSpecified",
                                                                                           true,
                                                                                           DataSourceUpdateMode.Never);


            // The unit label and the caption label are bound to the same flag. All three pressure
            // controls are therefore enabled or disabled together.
            ultraLabelValvePressureUnit.DataBindings.Clear();
            ultraLabelValvePressureUnit.DataBindings.Add("Enabled",
                                                                              valve,
                                                                              "GenericValveMaxPressureSpecified",
                                                                              true,
                                                                              DataSourceUpdateMode.Never);
            ultraLabelValveGenericPressure.DataBindings.Clear();
            ultraLabelValveGenericPressure.DataBindings.Add("Enabled",
                                                                                   valve,
                                                                                   "GenericValveMaxPressureSpecified",
                                                                                   true,
                                                                                   DataSourceUpdateMode.Never);

            ultraNumericEditorValveGenericPorts.DataBindings.Clear();
            // Same two-way pattern as the pressure editor, feeding GenericValveNumPorts. Here the
            // designer sets a spin step of 1.
            ultraNumericEditorValveGenericPorts.DataBindings.Add("Value",
                                                                                        valve,
                                                                                        "GenericValveNumPorts",
                                                                                        true,
                                                                                        DataSourceUpdateMode.OnPropertyChanged);
            // The ports editor and its label follow GenericValveNumPortsSpecified, read-only as
            // for pressure.
            ultraNumericEditorValveGenericPorts.DataBindings.Add("Enabled",
                                                                                        valve,
                                                                                        "GenericValveNumPortsSpecified",
                                                                                        true,
                                                                                        DataSourceUpdateMode.Never);

            ultraLabelValveGenericPorts.DataBindings.Clear();
            ultraLabelValveGenericPorts.DataBindings.Add("Enabled",
                                                                             valve,
                                                                             "GenericValveNumPortsSpecified",
                                                                             true,
                                                                             DataSourceUpdateMode.Never);

            ultraNumericEditorValveGenericPositions.DataBindings.Clear();
            // Positions follow the same scheme: Value is bound two-way to
            // GenericValveNumPositions, and Enabled comes from its own Specified flag for both the
            // editor and its label.
            ultraNumericEditorValveGenericPositions.DataBindings.Add("Value",
                                                                                            valve,
                                                                                            "GenericValveNumPositions",
                                                                                            true,
                                                                                            DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorValveGenericPositions.DataBindings.Add("Enabled",
                                                                                            valve,
                                                                                            "GenericValveNumPositionsSpecified",
                                                                                            true,
                                                                                            DataSourceUpdateMode.Never);

            ultraLabelValveGenericPositions.DataBindings.Clear();
            ultraLabelValveGenericPositions.DataBindings.Add("Enabled",
                                                                                  valve,
                                                                                  "GenericValveNumPositionsSpecified",
                                                                                  true,
                                                                                  DataSourceUpdateMode.Never);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose (disposing true). base.Dispose
            // runs on every path so the base control's cleanup still happens.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
