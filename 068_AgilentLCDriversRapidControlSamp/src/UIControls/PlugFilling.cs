/*
 * Edits plug-filling settings through one BindingSource. The constructor wires every binding once,
 * against the IPlugFilling type, and SetData later swaps in a real object so all controls refresh
 * from it. The Enabled, mask, unit and location-enabled bindings only read from the data. The
 * checkbox, volume, source and location text write back as soon as each property changes.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
	public partial class PlugFilling : CommonBaseControl
	{
        /// <summary>
        /// Use it to separate layout and function.
        /// </summary>
        BindingSource m_bindingSource;

		public PlugFilling()
		{
			InitializeComponent();

			// use a BindingSource as a bridge between UI and data objects.
            m_bindingSource = CreateBindingSource();

			//set BindingSource to IPlugFilling interface
            m_bindingSource.DataSource = typeof(IPlugFilling);

			this.ultraCheckEditorPlugFilling.DataBindings.Add("Checked",
                m_bindingSource, "PlugFillingEnabled", true,
                DataSourceUpdateMode.OnPropertyChanged);
            // The volume label, volume editor, unit label, position label and option set all
            // follow PlugFillingEnabled, so unchecking the checkbox disables them.
            this.ultraLabelPlugVolume.DataBindings.Add("Enabled",
                m_bindingSource, "PlugFillingEnabled", true, DataSourceUpdateMode.Never);
            this.ultraNumericEditorPlugVolume.DataBindings.Add("Enabled",
                m_bindingSource, "PlugFillingEnabled", true, DataSourceUpdateMode.Never);
            this.ultraNumericEditorPlugVolume.DataBindings.Add("Value",				
                m_bindingSource, "Volume", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorPlugVolume.DataBindings.Add("MaskInput",
                m_bindingSource, "Volume_InputMask", true, DataSourceUpdateMode.Never);
            this.ultraLabelPlugVolumeUnit.DataBindings.Add("Enabled", 
                m_bindingSource, "PlugFillingEnabled", true, DataSourceUpdateMode.Never);
            this.ultraLabelPlugVolumeUnit.DataBindings.Add("Text",
                m_bindingSource, "Volume_Unit", true, DataSourceUpdateMode.Never);
            this.ultraLabelPosition.DataBindings.Add("Enabled",
                m_bindingSource, "PlugFillingEnabled", true, DataSourceUpdateMode.Never);
            this.ultraOptionSetLocation.DataBindings.Add("Enabled",
                m_bindingSource, "PlugFillingEnabled", true, DataSourceUpdateMode.Never);

            // The option set shows the DisplayText member and keeps the Value member, so the
            // Source binding below exchanges values, not display text.
            this.ultraOptionSetLocation.DataSource =
                SamplerMethod.GetPlugFillingSourceEnumStringList();
            this.ultraOptionSetLocation.DisplayMember = "DisplayText";
            this.ultraOptionSetLocation.ValueMember = "Value";

            this.ultraOptionSetLocation.DataBindings.Add("Value",
                m_bindingSource, "Source", true, DataSourceUpdateMode.OnPropertyChanged);

			// This box is enabled by LocationSpecified, not by the checkbox.
			this.ultraTextEditorLocation.DataBindings.Add("Enabled",
                m_bindingSource, "LocationSpecified", true, DataSourceUpdateMode.Never);
			this.ultraTextEditorLocation.DataBindings.Add("Text",
                m_bindingSource, "UILocation", true, DataSourceUpdateMode.OnPropertyChanged);
        }

		/// <summary>
		/// Replacing DataSource rebinds every control above to the given object.
		/// </summary>
		public void SetData(IPlugFilling data)
        {
            m_bindingSource.DataSource = data;
		}
	}
}
