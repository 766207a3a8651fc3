using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Pump.BusinessObjects;
using System.ComponentModel;
using System.Windows.Forms;
namespace Agilent.LCDrivers.RapidControl.Pump
{
	/// <summary>
	/// The 2-solvent interface for method view of pump solvent information.
	/// </summary>
	public partial class PumpSolvents2 : CommonBaseControl
	{
		// bindingsource objects, one for each solvent
		private BindingSource m_bindingSourceSolvent1;
		private BindingSource m_bindingSourceSolvent2;

		/// <summary>
		/// Construct the control. Wire the editors to display the selected solvent elements.
		/// </summary>
		public PumpSolvents2()
		{
			this.InitializeComponent();

			// Get an instance of the objects that we cannot compile directly
			m_bindingSourceSolvent1 = CreateBindingSource(typeof(MethodSolventElementType));
			// A separate binding source per solvent lets each editor pair bind to one element
			// rather than to a list position.
			m_bindingSourceSolvent2 = CreateBindingSource(typeof(MethodSolventElementType));

			// Setup Databindings
			this.UltraNumericEditorSolventA.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
            // Only B's percentage is user-editable; A's editor is read-only in the designer.
            this.UltraNumericEditorSolventB.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
			// Solvent B's percentage editor is enabled only while PercentageSpecified is true, and
			// Never keeps the editor's Enabled state from being written back into the element.
			this.UltraNumericEditorSolventB.DataBindings.Add(new Binding("Enabled", m_bindingSourceSolvent2, "PercentageSpecified", true, DataSourceUpdateMode.Never));
			this.UltraTextEditorSolventAName.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged));
			this.UltraTextEditorSolventBName.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged));
			// The B name editor follows the Used flag that the check box writes back through the
			// same binding source, so ticking the box enables it.
			this.UltraTextEditorSolventBName.DataBindings.Add(new Binding("Enabled", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.Never));
			this.UltraCheckEditorSolventB.DataBindings.Add(new Binding("Checked", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.OnPropertyChanged));
		}
		
		/// <summary>
		/// Sets the references to the solvent elements.
		/// </summary>
		/// <param name="data">A copy of the method solvent element table; the collection of method-level solvent elements.</param>
		public void SetData(BindingList<MethodSolventElementType> data)
		{
			// map the displayed solvents to the selected elements
			m_bindingSourceSolvent1.DataSource = data[0];
			// Index 0 feeds the A editors and index 1 the B editors, so the list needs at least
			// two elements or this throws; elements past the second are never shown.
			m_bindingSourceSolvent2.DataSource = data[1];
		}
	}
}
