/*
 * Edits two solvent channels, A and B, each bound to one MethodSolventElementType. The constructor
 * builds a binding source per channel, plus a child source over that item's Channel1SolventType,
 * and binds the editors to them. Both type combos draw from one shared list of solvent-type names.
 * SetData fills that list from the given definitions, then attaches the two items. Later changes
 * to the definitions' SolventTypeArray rebuild the list, so both combos follow the catalog.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.LCDrivers.Pump.BusinessObjects;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpSolvents2Type : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        public PumpSolvents2Type()
        {
            InitializeComponent();

            m_bindingSourceSolvent1 = CreateBindingSource(typeof(MethodSolventElementType));
            // The child source follows Channel1SolventType of whatever item the parent source
            // holds, so the combo binding below tracks item changes made through SetData.
            m_bindingSourceSolvent1SolventType = CreateBindingSource(m_bindingSourceSolvent1, "Channel1SolventType");

            m_bindingSourceSolvent2 = CreateBindingSource(typeof(MethodSolventElementType));
            m_bindingSourceSolvent2SolventType = CreateBindingSource(m_bindingSourceSolvent2, "Channel1SolventType");

            // Both combos use the same m_solventTypeNames instance, so one Clear-and-refill
            // updates both drop-downs together.
            this.ultraComboSolventTypeA.DataSource = this.m_solventTypeNames;
            this.ultraComboSolventTypeA.DisplayMember = "DisplayText";
            this.ultraComboSolventTypeA.ValueMember = "Value";
            // Columns are reached by index in the order the grid built them from the bound items.
            // Only column 0 stays visible, stretched to the combo's width, with headers hidden.
            this.ultraComboSolventTypeA.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSolventTypeA.Width;
            this.ultraComboSolventTypeA.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboSolventTypeA.DisplayLayout.Bands[0].ColHeadersVisible = false;

            this.ultraComboSolventTypeB.DataSource = this.m_solventTypeNames;
            this.ultraComboSolventTypeB.DisplayMember = "DisplayText";
            this.ultraComboSolventTypeB.ValueMember = "Value";
            this.ultraComboSolventTypeB.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSolventTypeB.Width;
            this.ultraComboSolventTypeB.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboSolventTypeB.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // OnPropertyChanged writes each edit back to the item at once, not on validation.
            this.UltraNumericEditorSolventA.DataBindings.Add("Value", m_bindingSourceSolvent1, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraTextEditorSolventAName.DataBindings.Add("Value", m_bindingSourceSolvent1, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraComboSolventTypeA.DataBindings.Add("Value", m_bindingSourceSolvent1SolventType, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged);

            this.UltraTextEditorSolventBName.DataBindings.Add("Value", m_bindingSourceSolvent2, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged);
            // These Enabled bindings use Never, so enable state only flows from the item to the
            // control. Used gates channel B's name and type combo. PercentageSpecified gates its
            // percentage editor.
            this.UltraTextEditorSolventBName.DataBindings.Add("Enabled", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.Never);
            this.UltraNumericEditorSolventB.DataBindings.Add("Value", m_bindingSourceSolvent2, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraNumericEditorSolventB.DataBindings.Add("Enabled", m_bindingSourceSolvent2, "PercentageSpecified", true, DataSourceUpdateMode.Never);
            this.UltraCheckEditorSolventB.DataBindings.Add("Checked", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraComboSolventTypeB.DataBindings.Add("Value", m_bindingSourceSolvent2SolventType, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraComboSolventTypeB.DataBindings.Add("Enabled", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// provide the data to databinding to the control
        /// </summary>
        /// <param name="data">BindingList of MethodSolventElementType</param>
        /// <param name="solventTypeDefinitions"></param>
        public void SetData(BindingList<MethodSolventElementType> data, SolventTypeDefinitions solventTypeDefinitions)
        {
            // Resetting both sources to the bare type detaches any previous items. The new items
            // are attached only after the solvent-type list has been rebuilt.
            m_bindingSourceSolvent1.DataSource = typeof(MethodSolventElementType);
            m_bindingSourceSolvent2.DataSource = typeof(MethodSolventElementType);

            m_solventTypeDefinitions = solventTypeDefinitions;
            this.m_solventTypeNames.Clear();
            foreach (EnumerationValue enumeration in m_solventTypeDefinitions.GetSolventTypesEnumList())
            {
                this.m_solventTypeNames.Add(enumeration);
            }
            m_solventTypeDefinitions.SolventTypeArray.ListChanged += new ListChangedEventHandler(SolventTypeArray_ListChanged);

            // data must hold at least two items: index 0 feeds channel A and index 1 feeds channel
            // B.
            m_bindingSourceSolvent1.DataSource = data[0];
            m_bindingSourceSolvent2.DataSource = data[1];
        }

        private void SolventTypeArray_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any change kind, whether add, remove or edit, rebuilds the whole shared list from
            // the definitions rather than applying e's single change.
            IList<EnumerationValue> list = m_solventTypeDefinitions.GetSolventTypesEnumList();
            this.m_solventTypeNames.Clear();
            foreach (EnumerationValue enumeration in list)
            {
                this.m_solventTypeNames.Add(enumeration);
            }
        }
    }

}
