/*
 * Shows and edits two solvent entries, A and B, through two BindingSources that link each group of
 * editors to one element of a solvent list. The constructor builds the bindings while no data is
 * present, and SetData later points each source at its element. Every binding writes back to the
 * element as soon as the editor's value changes. The B editors stay disabled until the B check box
 * is checked.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpSolventsSSV : CommonBaseControl
    {
        /// <summary>
        /// Feeds only the A editors; m_bindingSourceSolvent2 feeds the B editors and the check box.
        /// </summary>
        private BindingSource m_bindingSourceSolvent1;
        private BindingSource m_bindingSourceSolvent2;

        public  PumpSolventsSSV()
        {
            InitializeComponent();

            // First initialize the BindingSources.
            m_bindingSourceSolvent1 = CreateBindingSource(typeof(MethodSolventElementType));
            m_bindingSourceSolvent2 = CreateBindingSource(typeof(MethodSolventElementType));

            // The check editor starts unchecked and CheckedChanged fires only on a change, so
            // without these lines the B editors would start editable.
            UltraNumericEditorSolventB.Enabled = false;
            UltraTextEditorSolventB1Name.Enabled = false;
            UltraTextEditorSolventB2Name.Enabled = false;
            UltraOptionSetSolventB.Enabled = false;

            // Set up the binding between the controls and the DataModel.
            UltraNumericEditorSolventA.DataBindings.Add("Value", m_bindingSourceSolvent1, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraTextEditorSolventA1Name.DataBindings.Add("Value", m_bindingSourceSolvent1, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraTextEditorSolventA2Name.DataBindings.Add("Value", m_bindingSourceSolvent1, "Channel2UserName", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraOptionSetSolventA.DataSource = PumpMethod.GetSelectedSolventChannel_EnumStringList();
            UltraOptionSetSolventA.DisplayMember = "DisplayText";
            UltraOptionSetSolventA.ValueMember = "Value";
            // The option set shows each entry's DisplayText and stores its Value in
            // SelectedSolventChannel.
            UltraOptionSetSolventA.DataBindings.Add("Value", m_bindingSourceSolvent1, "SelectedSolventChannel", true, DataSourceUpdateMode.OnPropertyChanged); ;


            // Set up the binding between the controls and the DataModel.
            UltraNumericEditorSolventB.DataBindings.Add("Value", m_bindingSourceSolvent2, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraTextEditorSolventB1Name.DataBindings.Add("Value", m_bindingSourceSolvent2, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraTextEditorSolventB2Name.DataBindings.Add("Value", m_bindingSourceSolvent2, "Channel2UserName", true, DataSourceUpdateMode.OnPropertyChanged);
            // Binding Checked to Used lets the loaded data set the check box, so the change
            // handler can enable the B editors when Used is true.
            UltraCheckEditorSolventB.DataBindings.Add("Checked", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraOptionSetSolventB.DataSource = PumpMethod.GetSelectedSolventChannel_EnumStringList();
            UltraOptionSetSolventB.DisplayMember = "DisplayText";
            UltraOptionSetSolventB.ValueMember = "Value";
            UltraOptionSetSolventB.DataBindings.Add("Value", m_bindingSourceSolvent2, "SelectedSolventChannel", true, DataSourceUpdateMode.OnPropertyChanged);

        }

        /// <summary>
        /// data must hold at least two elements: index 0 feeds A and index 1 feeds B, and any
        /// further elements are ignored. A list of one or zero elements makes the indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SetData(System.ComponentModel.BindingList<MethodSolventElementType> data)
        {
            m_bindingSourceSolvent1.DataSource = data[0];
            m_bindingSourceSolvent2.DataSource = data[1];
        }

        #region Event handlers for controls

        /// <summary>
        /// Any state other than Checked, including Indeterminate, disables all four B editors.
        /// </summary>
        private void UltraCheckEditorSolventB_CheckedChanged(object sender, EventArgs e)
        {
            if (UltraCheckEditorSolventB.CheckState == CheckState.Checked)
            {
                UltraNumericEditorSolventB.Enabled = true;
                UltraOptionSetSolventB.Enabled = true;
                UltraTextEditorSolventB1Name.Enabled = true;
                UltraTextEditorSolventB2Name.Enabled = true;
            }
            else
            {
                UltraNumericEditorSolventB.Enabled = false;
                UltraTextEditorSolventB1Name.Enabled = false;
                UltraTextEditorSolventB2Name.Enabled = false;
                UltraOptionSetSolventB.Enabled = false;
            }
        }
        #endregion

       
    }
}
