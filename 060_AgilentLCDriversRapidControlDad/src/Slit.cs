using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.Dad.BusinessObjects;
using EnumerationValue = Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue;

namespace Agilent.LCDrivers.RapidControl.Dad
{
	/// <summary>
	/// Slit width of the method: a choice of the slit widths the configured detector offers.
	/// </summary>
	public partial class Slit : UIControls.CommonBaseControl
	{
		/// <summary>
		/// Binding source for the slit width combo; its data source stays unset until SetData
		/// supplies the method data.
		/// </summary>
		BindingSource m_bindingSourceSlit;

		BindingList<EnumerationValue> m_slitValues = new BindingList<EnumerationValue>();

		public Slit()
		{
			InitializeComponent();
			m_bindingSourceSlit = CreateBindingSource(typeof(DadMethod));
			ultraComboSlit.DataSource = m_slitValues;
			ultraComboSlit.DisplayMember = "DisplayText";
			ultraComboSlit.ValueMember = "Value";
			ultraComboSlit.DataBindings.Add(new Binding("Value", m_bindingSourceSlit, "Slitwidth", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraComboSlit.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSlit.Width;
			ultraComboSlit.DisplayLayout.Bands[0].Columns[1].Hidden = true;
			ultraComboSlit.DisplayLayout.Bands[0].ColHeadersVisible = false;
		}

		/// <summary>
		/// Offers the slit widths of the method's detector and binds the method's slit width.
		/// </summary>
		public void SetData(DadMethod data)
		{
			m_bindingSourceSlit.DataSource = typeof(DadMethod);
			m_slitValues.Clear();
			foreach (EnumerationValue value in DadMethod.GetSlitEnumStringList(data.Configuration))
			{
				m_slitValues.Add(value);
			}
			m_bindingSourceSlit.DataSource = data;
		}
	}
}
