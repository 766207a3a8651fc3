/*
 * Shows a pump configuration's mixer volume: a drop-down picks the volume type, a numeric editor
 * holds the volume and a label shows its unit, all bound to one binding source over PumpConfig.
 * The constructor wires every binding before any data exists, and SetData must then be called to
 * fill the type list and attach the config object. After that, changes in the combo and the editor
 * write back to the config as soon as the bound property changes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public partial class PumpMixerVolume : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        //Bindingsourcen
        private BindingSource m_bindingSourceMixerVolume;

        /// <summary>
        /// Item list for the combo; SetData empties and refills this same list instead of replacing
        /// it.
        /// </summary>
        private List<EnumerationValue> m_predefinedMixerVolumeTypes;

        #region Constructors

        public PumpMixerVolume() : base()
        {
            InitializeComponent();
            
            // Created for the PumpConfig type so the bindings below can be declared before SetData
            // supplies an instance.
            m_bindingSourceMixerVolume = CreateBindingSource(typeof(PumpConfig));
            
            m_predefinedMixerVolumeTypes = new List<EnumerationValue>();


            this.ultraComboMixerVolumeType.DisplayMember = "DisplayText";
            this.ultraComboMixerVolumeType.ValueMember = "Value";
            // Each item shows its DisplayText, and its Value is matched against
            // SelectedMixerVolumeIdentifier on the config.
            this.ultraComboMixerVolumeType.DataBindings.Add(new Binding("Value", m_bindingSourceMixerVolume, "SelectedMixerVolumeIdentifier", true, DataSourceUpdateMode.OnPropertyChanged));
            

            ultraNumericEditorMixerVolume.DataBindings.Add(new Binding("Value", m_bindingSourceMixerVolume, "MixerVolume_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged));
            // One-way binding: the editor is only enabled while the selected type allows a
            // user-defined volume.
            ultraNumericEditorMixerVolume.DataBindings.Add(new Binding("Enabled", m_bindingSourceMixerVolume, "SelectedMixerVolumeTypeAllowsUserdefinedVolume", true, DataSourceUpdateMode.Never));
            ultraLabelMixerVolumeUnit.DataBindings.Add(new Binding("Text", m_bindingSourceMixerVolume, "MixerVolume_Unit", true, DataSourceUpdateMode.Never));
		}

        #endregion

        public void SetData(PumpConfig data)
        {

            // Clearing first keeps repeated SetData calls from piling up duplicate entries.
            m_predefinedMixerVolumeTypes.Clear();
            m_predefinedMixerVolumeTypes.AddRange(data.GetPredefinedMixerVolumeTypeStringList());

            m_bindingSourceMixerVolume.DataSource = data;
            
            this.ultraComboMixerVolumeType.DataSource = m_predefinedMixerVolumeTypes;
            this.ultraComboMixerVolumeType.DataBind();
            // Columns are taken by position, so the item type must yield at least two; the first
            // fills the combo's width and the second is hidden.
            this.ultraComboMixerVolumeType.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboMixerVolumeType.Width;
            this.ultraComboMixerVolumeType.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboMixerVolumeType.DisplayLayout.Bands[0].ColHeadersVisible = false;

        }

    }
}
