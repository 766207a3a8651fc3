using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;

namespace Agilent.LCDrivers.RapidControl.Pump
{
	using Agilent.LCDrivers.Pump.BusinessObjects;

	public partial class PumpSolvents2ExtendedType : CommonBaseControl
	{
		/// <summary>
		/// Binding Source object to represent the 2 solvent tank objects available 
		/// to this pump module
		/// </summary>
		private BindingSource m_bindingSourceSolvent1;
		private BindingSource m_bindingSourceSolvent2;

		/// <summary>
		/// Binding Source object to represent the extended solvent type for a 
		/// solvent tank object
		/// </summary>
		private BindingSource m_bindingSourceSolvent1Channel1;
		private BindingSource m_bindingSourceSolvent2Channel1;

		/// <summary>
		/// Instance of Extended solvent type Ultradropdwon editor for use in solvent A
		/// </summary>
		ExtendedSolventTypeEditor m_extendedSolventTypeEditorA;

		/// <summary>
		/// Instance of Extended solvent type Ultradropdwon editor for use in solvent B
		/// </summary>
		ExtendedSolventTypeEditor m_extendedSolventTypeEditorB;

		#region Default constructor
		/// <summary>
		/// Default Contructor
		/// </summary>
		public PumpSolvents2ExtendedType()
		{
			InitializeComponent();

			// Initializes the private variable m_bindingSourceSolvent1 with the component's binding source (object) 
			//
			m_bindingSourceSolvent1 = CreateBindingSource(typeof(MethodSolventElementType));
			// A child source follows the Channel1ExtendedSolventType property of the current
			// solvent element, so it switches whenever the parent's DataSource is replaced.
			m_bindingSourceSolvent1Channel1 = CreateBindingSource(m_bindingSourceSolvent1,"Channel1ExtendedSolventType");
			
			// Initializes the private variable m_bindingSourceSolvent2 with the component's binding source (object) 
			//
			m_bindingSourceSolvent2 = CreateBindingSource(typeof(MethodSolventElementType));
			m_bindingSourceSolvent2Channel1 = CreateBindingSource(m_bindingSourceSolvent2,"Channel1ExtendedSolventType");

			//
			// Databindings for solvent A
			//
			UltraTextEditorSolventAName.DataBindings.Add(
				new Binding("Value", m_bindingSourceSolvent1, "Channel1UserName", true, 
                DataSourceUpdateMode.OnPropertyChanged));
			
			UltraTextEditorSolventBName.DataBindings.Add(
				new Binding("Value", m_bindingSourceSolvent2, "Channel1UserName", true, 
				DataSourceUpdateMode.OnPropertyChanged));
			// The B name, extended type and percentage are enabled or disabled by the model's
			// Specified flags, not by the Used check box; Never keeps these flags from being
			// written back.
			UltraTextEditorSolventBName.DataBindings.Add(
				new Binding("Enabled", m_bindingSourceSolvent2, "Channel1ExtendedSolventTypeSpecified", true, 
				DataSourceUpdateMode.Never));
				
			// The extended-type boxes are read-only and use Never; the type itself can only be
			// changed through the dropdown editor.
			ultraTextEditorExtSolventA.DataBindings.Add(
				new Binding("Value", m_bindingSourceSolvent1Channel1, "Parameter", true, 
				DataSourceUpdateMode.Never));

			ultraTextEditorExtSolventB.DataBindings.Add(
				new Binding("Value", m_bindingSourceSolvent2Channel1, "Parameter", true, 
				DataSourceUpdateMode.Never));
			ultraTextEditorExtSolventB.DataBindings.Add(
				new Binding("Enabled", m_bindingSourceSolvent2, "Channel1ExtendedSolventTypeSpecified", true, 
				DataSourceUpdateMode.Never));
				
				
			UltraCheckEditorSolventB.DataBindings.Add(
				new Binding("Checked", m_bindingSourceSolvent2, "Used", true, 
				DataSourceUpdateMode.OnPropertyChanged));

			UltraNumericEditorSolventA.DataBindings.Add(
				new Binding("Value", m_bindingSourceSolvent1, "Percentage", true,
				DataSourceUpdateMode.OnPropertyChanged));
			// The input mask comes from the model and replaces the designer's "{double:3.1}" once
			// data is bound.
			UltraNumericEditorSolventA.DataBindings.Add(
				new Binding("MaskInput", m_bindingSourceSolvent1, "Percentage_InputMask", true,
				DataSourceUpdateMode.Never));

			UltraNumericEditorSolventB.DataBindings.Add(
				new Binding("Enabled", m_bindingSourceSolvent2, "PercentageSpecified", true, 
				DataSourceUpdateMode.Never));
			UltraNumericEditorSolventB.DataBindings.Add(
				new Binding("Value", m_bindingSourceSolvent2, "Percentage", true,
				DataSourceUpdateMode.OnPropertyChanged));
			UltraNumericEditorSolventB.DataBindings.Add(
				new Binding("MaskInput", m_bindingSourceSolvent2, "Percentage_InputMask", true,
				DataSourceUpdateMode.Never));

            // ButtonsRight[0] must be the DropDownEditorButton added in InitializeComponent; if
            // the button order changes, this cast fails.
            m_extendedSolventTypeEditorA = new ExtendedSolventTypeEditor();
            ((DropDownEditorButton)(ultraTextEditorExtSolventA.ButtonsRight[0])).Control = m_extendedSolventTypeEditorA;

            m_extendedSolventTypeEditorB = new ExtendedSolventTypeEditor();
            ((DropDownEditorButton)(ultraTextEditorExtSolventB.ButtonsRight[0])).Control = m_extendedSolventTypeEditorB;
		}
		#endregion

		/// <summary>
		/// Binds the data passed as argument to the controls in the selected solvent tank page.
		/// </summary>
		/// <param name="data">The selected tank data for display.</param>
		public void SetData(System.ComponentModel.BindingList<MethodSolventElementType> data) 
		{
			// Resetting both sources to the element type first detaches the previous objects, so
			// the bindings rebuild against the new ones even if the same instance is passed again.
			m_bindingSourceSolvent1.DataSource = typeof(MethodSolventElementType);
			m_bindingSourceSolvent2.DataSource = typeof(MethodSolventElementType);

            // SetData needs at least two elements: index 0 feeds solvent A and index 1 feeds
            // solvent B; a shorter list throws here.
            m_bindingSourceSolvent1.DataSource = data[0];
            m_bindingSourceSolvent2.DataSource = data[1];

            // Each dropdown editor receives the same extended-type object that the read-only text
            // box shows through its child binding source.
            m_extendedSolventTypeEditorA.SetData(data[0].Channel1ExtendedSolventType);
            m_extendedSolventTypeEditorB.SetData(data[1].Channel1ExtendedSolventType);
		}

		private void ultraTextEditorExtSolventA_AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e)
		{
			// The dropdown editor stays bound only while it is open; once it closes, its binding
			// is suspended until the next dropdown.
			m_extendedSolventTypeEditorA.SuspendBinding();
		}

		private void ultraTextEditorExtSolventA_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
		{
			// Binding resumes before the dropdown opens, so the editor is bound to the current
			// extended type while the user edits it.
			m_extendedSolventTypeEditorA.ResumeBinding();
		}

		private void ultraTextEditorExtSolventB_AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e)
		{
			m_extendedSolventTypeEditorB.SuspendBinding();
		}

		private void ultraTextEditorExtSolventB_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
		{
			m_extendedSolventTypeEditorB.ResumeBinding();
		}
	}
}
