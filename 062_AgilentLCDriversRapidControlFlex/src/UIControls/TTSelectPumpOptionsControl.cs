/*
 * Binds a panel of check boxes and drop-down lists to an ITTPumpFor object, so the user can pick
 * solvent channel A, solvent channel B and a flow value, each gated by its own Specified flag. The
 * constructor builds the designer controls, then wires every binding to one BindingSource whose
 * DataSource is only supplied later through SetData. Dispose clears bindings across the whole
 * control tree before releasing components.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using static Agilent.LCDrivers.FlexCube.BusinessObjects.Helper;
using Agilent.LCDrivers.RapidControl.UIControls;


namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
	/// <summary>
	/// Control for FlexCube Special TT Configuration. Supports solvent channel and flow selection.
	/// </summary>
	public partial class TTSelectPumpOptionsControl : CommonBaseControl
	{
		/// <summary>
		/// Default constructor that creates new control.
		/// </summary>
		public TTSelectPumpOptionsControl()
		{
			InitializeComponent();
			Initialize();
		}

		/// <summary>
		/// Initializes contorl.
		/// </summary>
		private void Initialize()
		{
			// A single BindingSource typed to ITTPumpFor backs every binding below, so replacing
			// its DataSource in SetData rebinds all controls at once.
			bs = CreateBindingSource(typeof(ITTPumpFor));

			//solvent channel a
			ultraComboEditorSSVA.DataSource = TTPumpForHelper.GetSolventChannelAList();
			ultraComboEditorSSVA.DisplayMember = "DisplayText";
			ultraComboEditorSSVA.ValueMember = "Value";
			ultraComboEditorSSVA.DataBindings.Add(new Binding("Value", bs, "SolventChannelA", true, DataSourceUpdateMode.OnPropertyChanged));
			// Enabled only reads the Specified flag (Never writes back), while the check box on
			// the next line writes it on change, so ticking the box enables the combo.
			ultraComboEditorSSVA.DataBindings.Add(new Binding("Enabled", bs, "SolventChannelASpecified", true, DataSourceUpdateMode.Never));
			ultraCheckEditorChannelA.DataBindings.Add(new Binding("Checked", bs, "SolventChannelASpecified", true, DataSourceUpdateMode.OnPropertyChanged));
			//solvent channel b
			ultraComboEditorSSVB.DataSource = TTPumpForHelper.GetSolventChannelBList();
			ultraComboEditorSSVB.DisplayMember = "DisplayText";
			ultraComboEditorSSVB.ValueMember = "Value";
			ultraComboEditorSSVB.DataBindings.Add(new Binding("Value", bs, "SolventChannelB", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraComboEditorSSVB.DataBindings.Add(new Binding("Enabled", bs, "SolventChannelBSpecified", true, DataSourceUpdateMode.Never));
			ultraCheckEditorChannelB.DataBindings.Add(new Binding("Checked", bs, "SolventChannelBSpecified", true, DataSourceUpdateMode.OnPropertyChanged));
			//flow
			ultraComboEditorFlow.DataSource = FlexCubeConfig.GetFlowIncrementStringList();
			ultraComboEditorFlow.DisplayMember = "DisplayText";
			ultraComboEditorFlow.ValueMember = "Value";
			ultraComboEditorFlow.DataBindings.Add(new Binding("Value", bs, "Flow", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraComboEditorFlow.DataBindings.Add(new Binding("Enabled", bs, "FlowSpecified", true, DataSourceUpdateMode.Never));
			ultraLabelFlowUnit.DataBindings.Add(new Binding("Text", bs, "Flow_Unit", true, DataSourceUpdateMode.Never));
			ultraCheckEditorFlow.DataBindings.Add(new Binding("Checked", bs, "FlowSpecified", true, DataSourceUpdateMode.OnPropertyChanged));

			//adaptLayout
			AdaptLayout();
		}

		/// <summary>
		/// Sets data to be represented.
		/// </summary>
		/// <param name="settings">Settings to be represented.</param>
		public void SetData(ITTPumpFor settings)
		{
			bs.DataSource = settings;
		}

		private void AdaptLayout()
		{
			// DropDownList lets the user only pick a value from the list.
			ultraComboEditorSSVA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			ultraComboEditorSSVB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
		}

		/// <summary>
		/// Children are cleared first and then the control's own bindings, so editors nested inside
		/// panel1 are unbound too.
		/// </summary>
		private static void ClearDataBindings(Control control)
		{
			foreach (Control childControl in control.Controls)
			{
				ClearDataBindings(childControl);
			}
			control.DataBindings.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			// Bindings are cleared only on explicit disposal, not on the finalizer path.
			if (disposing)
			{
				ClearDataBindings(this);
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
