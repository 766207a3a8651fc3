/*
 * Shows one numeric value, the Headroom of a PrepareModeType, bound two-way so edits write back to
 * the data object as they change. SetData retitles the group box for CE detectors and then
 * attaches the data object.
 */
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using StringRes = Agilent.LCDrivers.RapidControl.Dad.Resources.DriverResources;

namespace Agilent.LCDrivers.RapidControl.Dad
{
	[SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
	public partial class Margin : UIControls.CommonBaseControl
	{
		System.Windows.Forms.BindingSource m_bindingSourceMargin;

		public Margin()
		{
			InitializeComponent();
			m_bindingSourceMargin = CreateBindingSource(typeof(PrepareModeType));
			ultraNumericEditorMargin.DataBindings.Add(new Binding("Value", m_bindingSourceMargin, "Headroom", true, DataSourceUpdateMode.OnPropertyChanged));
		}
		public void SetData(PrepareModeType data)
		{
			// The caption is only ever set here, never reset, so a later call with non-CE data
			// keeps the indirect UV title.
			if (((DadConfig)data.Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsCEDad)
			{
				ultraGroupBoxMargin.Text = StringRes.String_IndirectUV;
			}
			m_bindingSourceMargin.DataSource = data;
		}
	}
}
