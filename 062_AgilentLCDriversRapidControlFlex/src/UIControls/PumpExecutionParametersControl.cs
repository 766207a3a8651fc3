/*
 * Edits a FlexCube device's pump execution settings through WinForms data binding. The constructor
 * creates three empty binding sources and binds the action combo, the time and volume editors and
 * their labels to them. SetData later gives those sources their objects, so the controls show
 * values only after SetData has run. The pump object decides whether the time or volume controls
 * are visible, and the nested time and volume objects supply their values. On dispose, the
 * bindings in the whole control tree are removed before the designer components are released.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    public partial class PumpExecutionParametersControl : CommonBaseControl
    {
        /// <summary>
        /// Holds the pump settings object itself; it feeds the action combo and the two visibility
        /// flags shared by the time and volume controls.
        /// </summary>
        private readonly BindingSource m_pumpSource;
        /// <summary>
        /// Hold the pump's nested time and volume objects, which are bound separately from the pump
        /// because their values live on those objects.
        /// </summary>
        private readonly BindingSource m_pumpForTimeSource;
        private readonly BindingSource m_pumpForVolumeSource;

        public PumpExecutionParametersControl()
        {
            InitializeComponent();
            m_pumpSource = CreateBindingSource(typeof(PumpSettingsType));
            m_pumpForTimeSource = CreateBindingSource(typeof(PumpOnForTimeSettingsType));
            m_pumpForVolumeSource = CreateBindingSource(typeof(PumpOnForVolumeSettingsType));

            Initialize();
        }

        private void Initialize()
        {
            ultraComboEditorAction.DataSource = PumpSettingsType.GetExecutionList();
            ultraComboEditorAction.DisplayMember = "DisplayText";
            ultraComboEditorAction.ValueMember = "Value";
            // OnPropertyChanged writes the chosen execution back as soon as the selection changes,
            // while the label and visibility bindings below use Never and only read.
            ultraComboEditorAction.DataBindings.Add(new Binding("Value", m_pumpSource, "Execution", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraLabelTime.DataBindings.Add(new Binding("Text", m_pumpForTimeSource, "OnTime_DisplayValue", true, DataSourceUpdateMode.Never));
            ultraLabelTime.DataBindings.Add(new Binding("Visible", m_pumpSource, "PumpOnForTimeSpecified", true, DataSourceUpdateMode.Never));
            
            ultraLabelTimeUnit.DataBindings.Add(new Binding("Text", m_pumpForTimeSource, "OnTime_Unit", true, DataSourceUpdateMode.Never));
            ultraLabelTimeUnit.DataBindings.Add(new Binding("Visible", m_pumpSource, "PumpOnForTimeSpecified", true, DataSourceUpdateMode.Never));
            
            ultraLabelVolume.DataBindings.Add(new Binding("Text", m_pumpForVolumeSource, "Volume_DisplayValue", true, DataSourceUpdateMode.Never));
            ultraLabelVolume.DataBindings.Add(new Binding("Visible", m_pumpSource, "PumpOnForVolumeSpecified", true, DataSourceUpdateMode.Never));
            
            ultraLabelVolumeUnit.DataBindings.Add(new Binding("Text", m_pumpForVolumeSource, "Volume_Unit", true, DataSourceUpdateMode.Never));
            ultraLabelVolumeUnit.DataBindings.Add(new Binding("Visible", m_pumpSource, "PumpOnForVolumeSpecified", true, DataSourceUpdateMode.Never));
            
            ultraNumericEditorVolume.DataBindings.Add(new Binding("Visible", m_pumpSource, "PumpOnForVolumeSpecified", true, DataSourceUpdateMode.Never));
            // The volume editor takes its input mask from the data object, so the allowed digits
            // follow the volume settings and are not fixed in the designer.
            ultraNumericEditorVolume.DataBindings.Add(new Binding("MaskInput", m_pumpForVolumeSource, "Volume_InputMask", true, DataSourceUpdateMode.Never));
            ultraNumericEditorVolume.DataBindings.Add(new Binding("Value", m_pumpForVolumeSource, "Volume", true, DataSourceUpdateMode.OnPropertyChanged));
            
            ultraNumericEditorTime.DataBindings.Add(new Binding("Visible", m_pumpSource, "PumpOnForTimeSpecified", true, DataSourceUpdateMode.Never));
            ultraNumericEditorTime.DataBindings.Add(new Binding("Value", m_pumpForTimeSource, "OnTime", true, DataSourceUpdateMode.OnPropertyChanged));

            AdaptLayout();
        }


        public void SetData(FlexCubeDeviceSettings settings)
        {
            // Execution is forced to PumpOn on the caller's settings before binding, so the combo
            // always opens on that choice whatever the object held.
            settings.Pump.Execution = PumpExecutionEnum.PumpOn;
            ttSelectPumpOptionsControl1.SetData(settings.Pump);
            m_pumpSource.DataSource = settings.Pump;
            // The nested objects are captured by reference here; if PumpOnForTime or
            // PumpOnForVolume is later replaced on the pump, the editors stay on the old object
            // until SetData runs again.
            m_pumpForTimeSource.DataSource = settings.Pump.PumpOnForTime;
            m_pumpForVolumeSource.DataSource = settings.Pump.PumpOnForVolume;
        }

        private void AdaptLayout()
        {
            // DropDown lets the combo's text be edited as well as picked from the list.
            ultraComboEditorAction.DropDownStyle = DropDownStyle.DropDown;
        }
        

        /// <summary>
        /// Recursively clears all DataBindings
        /// </summary>
        /// <param name="control"></param>
        private static void ClearDataBindings(Control control)
        {
            // Children are cleared before the control's own bindings, walking the full tree.
            foreach (Control childControl in control.Controls)
            {
                ClearDataBindings(childControl);
            }
            control.DataBindings.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // Bindings are cleared only on this path; when disposing is false neither the bindings
            // nor the components are touched.
            if (disposing && (components != null))
            {
                ClearDataBindings(this);
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
