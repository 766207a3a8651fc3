/*
 * Shows a compressibility setting as an option set for the mode and a numeric editor for the
 * value, all bound through one BindingSource. The constructor wires every binding up front;
 * SetData later points that source at a CompressibilityType object, so edits flow back into it
 * while the input mask and enabled state only flow from it.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;


namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpCompressibility : CommonBaseControl
    {
        /// <summary>
        /// Shared by all bindings below, so replacing its DataSource in SetData rebinds every
        /// control at once.
        /// </summary>
        BindingSource m_bindingSourceCompressibility;

        public PumpCompressibility()
        {
            InitializeComponent();

            m_bindingSourceCompressibility = CreateBindingSource(typeof(CompressibilityType));

            ultraOptionSetCompress.DataSource = PumpMethod.GetCompressibilityModeEnumStringList();
            ultraOptionSetCompress.DisplayMember = "DisplayText";
            ultraOptionSetCompress.ValueMember = "Value";
            ultraOptionSetCompress.DataBindings.Add("Value", m_bindingSourceCompressibility,
                                                    "CompressibilityMode", true,
                                                    DataSourceUpdateMode.OnPropertyChanged);

            ultraNumericEditorCompress.DataBindings.Add("MaskInput", m_bindingSourceCompressibility, "CompressibilityValueSet_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorCompress.DataBindings.Add("Value", m_bindingSourceCompressibility, "CompressibilityValueSet", true, DataSourceUpdateMode.OnPropertyChanged);
            // The editor is disabled whenever CompressibilityValueSetSpecified is false; the Never
            // mode stops the control from writing Enabled back.
            ultraNumericEditorCompress.DataBindings.Add("Enabled", m_bindingSourceCompressibility, "CompressibilityValueSetSpecified", true, DataSourceUpdateMode.Never);
        }

        public void SetData(CompressibilityType data)
        {
            m_bindingSourceCompressibility.DataSource = data;
        }
    }
}
