using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
	/// <summary>
	/// Control for FlexCube cabinet light. Supports two settings (on/off) but other modules
	/// may support more. It's recommended that other modules use this as a base class of their
	/// version of cabinet light.
	/// </summary>
	public partial class CabinetLightControl : CommonBaseControl
	{
		/// <summary>
		/// Default constructor- creates a control.
		/// </summary>
		public CabinetLightControl()
		{
			InitializeComponent();
			// The binding source is not created by the designer code, so it must exist before the
			// binding below refers to it.
			m_bsDeviceSettings = CreateBindingSource(typeof(FlexCubeDeviceSettings));
			ultraOptionSetIllumination.DataSource = FlexCubeDeviceSettings.GetIlluminationStringList();
			ultraOptionSetIllumination.DisplayMember = "DisplayText";
			ultraOptionSetIllumination.ValueMember = "Value";
			ultraOptionSetIllumination.DataBindings.Add(new Binding("Value", m_bsDeviceSettings, "LightOn", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Sets data to be represented.
		/// </summary>
		/// <param name="settings">Settings to be represented.</param>
		public void SetData(FlexCubeDeviceSettings settings)
		{
			// Swapping the data source rebinds the existing LightOn binding to the new settings
			// object.
			m_bsDeviceSettings.DataSource = settings;
		}
	}
}
