/*
 * Lets the user edit the rinse draw speed, eject speed and volume of an IDualLoopRinse object
 * through one binding source. Each numeric editor writes its value back as soon as it changes. Its
 * input mask and the unit labels come from companion properties of the same object and are never
 * written back. SetData swaps the bound object without rebuilding any bindings.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;

namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
    /// <summary>
    /// This class is a user control for displaying information about
    /// InjectorCleaning
    /// </summary>
    public partial class SamplerDualLoopInjectorCleaning : RapidControl.UIControls.CommonBaseControl
    {
        /// <summary>
        /// Creates an empty SamplerDualLoopInjectorCleaning
        /// </summary>
        public SamplerDualLoopInjectorCleaning()
        {
            // Must run before the bindings, which attach to the controls it creates.
            InitializeComponent();
            m_bindingSourceInjectorCleaning = CreateBindingSource();
            // Binding to the interface type allows the bindings to be set up while no data object
            // exists yet.
            m_bindingSourceInjectorCleaning.DataSource = typeof(IDualLoopRinse);

            ultraNumericEditorRinseDrawSpeed.DataBindings.Add("Value", m_bindingSourceInjectorCleaning, "RinseDrawSpeed", true, DataSourceUpdateMode.OnPropertyChanged);
            // Once data is present, the bound mask replaces the fixed mask set in
            // InitializeComponent.
            ultraNumericEditorRinseDrawSpeed.DataBindings.Add("MaskInput", m_bindingSourceInjectorCleaning, "RinseDrawSpeed_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelDrawSpeedUnit.DataBindings.Add("Text", m_bindingSourceInjectorCleaning, "RinseDrawSpeed_Unit", true, DataSourceUpdateMode.Never);

            ultraNumericEditorRinseEjectSpeed.DataBindings.Add("Value", m_bindingSourceInjectorCleaning, "RinseEjectSpeed", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorRinseEjectSpeed.DataBindings.Add("MaskInput", m_bindingSourceInjectorCleaning, "RinseEjectSpeed_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelEjectSpeedUnit.DataBindings.Add("Text", m_bindingSourceInjectorCleaning, "RinseEjectSpeed_Unit", true, DataSourceUpdateMode.Never);

            ultraNumericEditorOrganicVolume.DataBindings.Add("Value", m_bindingSourceInjectorCleaning, "RinseVolume", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorOrganicVolume.DataBindings.Add("MaskInput", m_bindingSourceInjectorCleaning, "RinseVolume_InputMask", true, DataSourceUpdateMode.Never);

            // This text comes from the driver resources rather than from the data object, so it is
            // the same for every bound object.
            ultraLabelVolumeFactorDescription.Text = DriverResources.String_InjectionCleaningCalculationDualLoop;
        }

        public void SetData(IDualLoopRinse data)
        {
            // The existing bindings stay in place and read their values from the new object.
            this.m_bindingSourceInjectorCleaning.DataSource = data;
        }
    }
}
