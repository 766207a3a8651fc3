/*
 * Edits the primary flow of a PumpMethod: a combo box for the predefined flow volume, and a
 * numeric editor for the rate with a unit label, all bound through one binding source. The
 * constructor creates the rate, mask, unit and enable bindings once. SetData must then be called
 * to fill the volume list from the given method and to bind the combo's value, because that list
 * depends on the method.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Primary flow of a pump method: the predefined primary flow volume and the primary flow
    /// rate, editable while the method reports the rate can be changed.
    /// </summary>
    public class PumpPrimaryFlow : CommonBaseControl
    {
        private readonly BindingSource m_bindingSourcePrimaryFlow;
        private readonly UltraGroupBox ultraGroupBoxPrimaryFlow;
        private readonly UltraComboEditor ultraComboEditorVolume;
        private readonly TallalorNumericEditor ultraNumericEditorPrimaryFlow;
        private readonly UltraLabel ultraLabelPrimaryFlowUnit;

        public PumpPrimaryFlow()
        {
            ultraGroupBoxPrimaryFlow = new UltraGroupBox { Name = "ultraGroupBoxPrimaryFlow", Text = "Primary Flow", Dock = DockStyle.Fill };
            ultraComboEditorVolume = new UltraComboEditor { Name = "ultraComboEditorVolume", Location = new Point(8, 20), Size = new Size(180, 22) };
            // NumericType Double lets the rate take fractional values.
            ultraNumericEditorPrimaryFlow = new TallalorNumericEditor { Name = "ultraNumericEditorPrimaryFlow", NumericType = NumericType.Double, Location = new Point(8, 46), Size = new Size(110, 22) };
            ultraLabelPrimaryFlowUnit = new UltraLabel { Name = "ultraLabelPrimaryFlowUnit", Location = new Point(124, 49), Size = new Size(64, 20) };
            ultraGroupBoxPrimaryFlow.Controls.Add(ultraComboEditorVolume);
            ultraGroupBoxPrimaryFlow.Controls.Add(ultraNumericEditorPrimaryFlow);
            ultraGroupBoxPrimaryFlow.Controls.Add(ultraLabelPrimaryFlowUnit);
            Controls.Add(ultraGroupBoxPrimaryFlow);
            Name = "PumpPrimaryFlow";
            Size = new Size(200, 76);

            m_bindingSourcePrimaryFlow = CreateBindingSource(typeof(PumpMethod));
            // The rate is written back as the user types, while the input mask and Enabled are
            // one-way. The editor is therefore disabled whenever IsPrimaryFlowRateChangePossible
            // is false.
            ultraNumericEditorPrimaryFlow.DataBindings.Add("Value", m_bindingSourcePrimaryFlow, "PrimaryFlowRate_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorPrimaryFlow.DataBindings.Add("MaskInput", m_bindingSourcePrimaryFlow, "PrimaryFlowRate_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorPrimaryFlow.DataBindings.Add("Enabled", m_bindingSourcePrimaryFlow, "IsPrimaryFlowRateChangePossible", true, DataSourceUpdateMode.Never);
            ultraLabelPrimaryFlowUnit.DataBindings.Add("Text", m_bindingSourcePrimaryFlow, "PrimaryFlowRate_Unit", true, DataSourceUpdateMode.OnPropertyChanged);
            // SetData clears this binding and recreates it together with the Value binding.
            ultraComboEditorVolume.DataBindings.Add("Enabled", m_bindingSourcePrimaryFlow, "SelectedPrimaryFlowVolumeIdentifierSpecified", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Binds the method; the volume list comes from the method's configured capabilities.
        /// </summary>
        public void SetData(PumpMethod data)
        {
            // Clearing first lets SetData run repeatedly; adding a second binding for the same
            // property would make WinForms throw.
            ultraComboEditorVolume.DataBindings.Clear();
            // The list is assigned before the Value binding is added, so the bound identifier has
            // entries to match.
            ultraComboEditorVolume.DataSource = data.GetPredefinedPrimaryFlowVolumeTypeStringList();
            ultraComboEditorVolume.DisplayMember = "DisplayText";
            ultraComboEditorVolume.ValueMember = "Value";
            // Assigning the source also refreshes the bindings created in the constructor.
            m_bindingSourcePrimaryFlow.DataSource = data;
            ultraComboEditorVolume.DataBindings.Add("Value", m_bindingSourcePrimaryFlow, "SelectedPrimaryFlowVolumeIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
            // The volume combo is disabled while the method has no selected volume identifier
            // specified.
            ultraComboEditorVolume.DataBindings.Add("Enabled", m_bindingSourcePrimaryFlow, "SelectedPrimaryFlowVolumeIdentifierSpecified", true, DataSourceUpdateMode.Never);
        }
    }
}
