/*
 * Shows read-only details of an analog output source and lets the user edit its minimum and
 * maximum values. Two binding sources drive the control: one over the source configuration feeds
 * the labels, units, editor step size, and one over the method settings feeds the editable values
 * and their input masks. The constructor binds everything to types, and SetData later supplies the
 * real objects.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    /// <summary>
    /// Renders the analog out source settings and allows editing of the output scaling
    /// </summary>
    public partial class AnalogOutPortSettings : CommonBaseControl
    {
        #region Public Methods
        public AnalogOutPortSettings()
        {
            InitializeComponent();
            m_bindingSourceConfig = CreateBindingSource();
            // Binding to a type lets all bindings below be declared before any instance exists.
            m_bindingSourceConfig.DataSource = typeof(AnalogOutSourceType);
            m_bindingSourceMethod = CreateBindingSource();
            m_bindingSourceMethod.DataSource = typeof(AnalogOutSourceMethodType);

            // Configuration bindings use DataSourceUpdateMode.Never, so the labels, units and
            // increments only display values and never write back.
            ultraLabelSignalSourceValue.DataBindings.Add(new Binding("Text", m_bindingSourceConfig, "AnalogOutSourceModuleIdentifier", true, DataSourceUpdateMode.Never));
            ultraLabelSelectedSignalValue.DataBindings.Add(new Binding("Text", m_bindingSourceConfig, "Name", true, DataSourceUpdateMode.Never));
            ultraLabelSignalRangeValue.DataBindings.Add(new Binding("Text", m_bindingSourceConfig, "AnalogOutSourceDisplayRange", true, DataSourceUpdateMode.Never));

            ultraLabel0VUnit.DataBindings.Add(new Binding("Text", m_bindingSourceConfig, "Unit", true, DataSourceUpdateMode.Never));
            ultraLabel1VUnit.DataBindings.Add(new Binding("Text", m_bindingSourceConfig, "Unit", true, DataSourceUpdateMode.Never));
            // OnPropertyChanged pushes each edit into the method object as soon as Value changes,
            // not only on validation.
            tallalorNumericEditor0V.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "MinValue", true, DataSourceUpdateMode.OnPropertyChanged));
            tallalorNumericEditor1V.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "MaxValue", true, DataSourceUpdateMode.OnPropertyChanged));
            tallalorNumericEditor0V.DataBindings.Add(new Binding("Increment", m_bindingSourceConfig, "Step", true, DataSourceUpdateMode.Never));
            tallalorNumericEditor1V.DataBindings.Add(new Binding("Increment", m_bindingSourceConfig, "Step", true, DataSourceUpdateMode.Never));
            tallalorNumericEditor0V.DataBindings.Add(new Binding("MaskInput", m_bindingSourceMethod, "MinValue_InputMask", true, DataSourceUpdateMode.Never));
            tallalorNumericEditor1V.DataBindings.Add(new Binding("MaskInput", m_bindingSourceMethod, "MaxValue_InputMask", true, DataSourceUpdateMode.Never));
        }
        public void SetData(IAnalogOutSourceType analogOutSourceConfig, IAnalogOutSourceMethod analogOutSourceMethod)
        {
            // Replacing each DataSource re-points every binding made in the constructor at the new
            // objects, so the control can be reused for another source.
            m_bindingSourceConfig.DataSource = analogOutSourceConfig;
            m_bindingSourceMethod.DataSource = analogOutSourceMethod;
        }
        #endregion
    }
}
