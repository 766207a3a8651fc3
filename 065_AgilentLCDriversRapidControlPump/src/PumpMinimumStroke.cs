/*
 * Shows the minimum stroke setting as an option set that chooses automatic or manual calculation
 * and a numeric editor for the stroke value, all bound through one BindingSource. The constructor
 * binds the controls against the MinimumStrokeType shape, and SetData supplies the object they
 * edit.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;


namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpMinimumStroke : CommonBaseControl
    {
        BindingSource m_bindingSourceMinimumStroke;

        public PumpMinimumStroke()
        {
            InitializeComponent();

            m_bindingSourceMinimumStroke = CreateBindingSource(typeof(MinimumStrokeType));

            ultraOptionSetMinStroke.DataSource = PumpMethod.GetAutomaticStrokeValueStringList();
            ultraOptionSetMinStroke.DisplayMember = "DisplayText";
            ultraOptionSetMinStroke.ValueMember = "Value";
            // OnPropertyChanged writes a new selection into AutomaticStrokeCalculation as soon as
            // it changes, not only when focus leaves the control.
            ultraOptionSetMinStroke.DataBindings.Add("Value", m_bindingSourceMinimumStroke,
                                                    "AutomaticStrokeCalculation", true,
                                                    DataSourceUpdateMode.OnPropertyChanged);

            ultraNumericEditorMinStroke.DataBindings.Add("Value", m_bindingSourceMinimumStroke, "StrokeValue", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorMinStroke.DataBindings.Add("MaskInput", m_bindingSourceMinimumStroke, "StrokeValue_InputMask", true, DataSourceUpdateMode.Never);
            // Enabled and MaskInput are read-only bindings: StrokeValueSpecified being false greys
            // out the editor, and the control never pushes either value back.
            ultraNumericEditorMinStroke.DataBindings.Add("Enabled", m_bindingSourceMinimumStroke, "StrokeValueSpecified", true, DataSourceUpdateMode.Never);
        }

              public void SetData(MinimumStrokeType data)
        {
            m_bindingSourceMinimumStroke.DataSource = data;
        }

    }
}
