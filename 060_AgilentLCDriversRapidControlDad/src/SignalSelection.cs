/*
 * Edits one signal specification: a signal checkbox, wavelength and bandwidth, plus a reference
 * checkbox with its wavelength and bandwidth, all bound through one binding source. Values write
 * back to the data object as they change, while input masks and enabled states only flow from the
 * data into the controls. SetData must run before SetFocusToDefaultControl, which reads the stored
 * object.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Dad
{
	public partial class SignalSelection : CommonBaseControl, IDefaultFocusControl
	{

		BindingSource m_bindingSourceSignal;
		SignalSpecType m_data;
		public SignalSelection()
		{
			InitializeComponent();
			// The source is created for the type, so all bindings can be added before any data
			// object exists; SetData later supplies the instance.
			m_bindingSourceSignal = CreateBindingSource(typeof(SignalSpecType));
			ultraCheckEditorSignal.DataBindings.Add(new Binding("Checked", m_bindingSourceSignal, "UseSignal",true,DataSourceUpdateMode.OnPropertyChanged));
			ultraNumericEditorWavelength.DataBindings.Add(new Binding("Value",m_bindingSourceSignal,"Wavelength",true,DataSourceUpdateMode.OnPropertyChanged));
			// MaskInput and Enabled bindings use Never, so they are one-way: the data's masks and
			// Specified flags drive the editors, and editing never changes them.
			ultraNumericEditorWavelength.DataBindings.Add(new Binding("MaskInput", m_bindingSourceSignal, "Wavelength_InputMask", true, DataSourceUpdateMode.Never));
			ultraNumericEditorWavelength.DataBindings.Add(new Binding("Enabled", m_bindingSourceSignal, "WavelengthSpecified", true, DataSourceUpdateMode.Never));
			ultraNumericEditorBandwidth.DataBindings.Add(new Binding("Value", m_bindingSourceSignal, "Bandwidth", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraNumericEditorBandwidth.DataBindings.Add(new Binding("MaskInput", m_bindingSourceSignal, "Bandwidth_InputMask", true, DataSourceUpdateMode.Never));
			ultraNumericEditorBandwidth.DataBindings.Add(new Binding("Enabled", m_bindingSourceSignal, "BandwidthSpecified", true, DataSourceUpdateMode.Never));
			ultraCheckEditorReference.DataBindings.Add(new Binding("Checked", m_bindingSourceSignal, "UseReference", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraCheckEditorReference.DataBindings.Add(new Binding("Enabled", m_bindingSourceSignal, "UseReferenceSpecified", true, DataSourceUpdateMode.Never));
			ultraNumericEditorReference.DataBindings.Add(new Binding("Value", m_bindingSourceSignal, "RefWavelength", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraNumericEditorReference.DataBindings.Add(new Binding("MaskInput", m_bindingSourceSignal, "RefWavelength_InputMask", true, DataSourceUpdateMode.Never));
			ultraNumericEditorReference.DataBindings.Add(new Binding("Enabled", m_bindingSourceSignal, "RefWavelengthSpecified", true, DataSourceUpdateMode.Never));
			ultraNumericEditorRefBandwidth.DataBindings.Add(new Binding("Value", m_bindingSourceSignal, "RefBandwidth", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraNumericEditorRefBandwidth.DataBindings.Add(new Binding("MaskInput", m_bindingSourceSignal, "RefBandwidth_InputMask", true, DataSourceUpdateMode.Never));
			ultraNumericEditorRefBandwidth.DataBindings.Add(new Binding("Enabled", m_bindingSourceSignal, "RefBandwidthSpecified", true, DataSourceUpdateMode.Never));
		}
		/// <summary>
		/// Text is routed to the signal checkbox, so a caption given to this control appears as
		/// that checkbox's label.
		/// </summary>
		public override string Text
		{
			get
			{
				return this.ultraCheckEditorSignal.Text;
			}
			set
			{
				this.ultraCheckEditorSignal.Text = value;
			}
		}

		public void SetData(SignalSpecType data)
		{
			m_bindingSourceSignal.DataSource = data;
			// The object is also kept in m_data because SetFocusToDefaultControl reads its
			// wavelength mask directly.
			m_data = data;
		}

		private delegate void FocusDelegate();
		/// <summary>
		/// Refreshes the wavelength input mask and selects the wavelength value for editing.
		/// </summary>
		public void SetFocusToDefaultControl()
		{
			// Called from another thread, the call is re-run on the UI thread with a blocking
			// Invoke and the rest is skipped here.
			if (InvokeRequired)
			{
				Invoke(new FocusDelegate(SetFocusToDefaultControl));
				return;
			}

			ultraNumericEditorWavelength.Focus();
			// The mask is reapplied from the data before SelectAll, so the selection covers text
			// formatted with the current mask.
			ultraNumericEditorWavelength.MaskInput = m_data.Wavelength_InputMask;
			ultraNumericEditorWavelength.SelectAll();
		}
	}
}
