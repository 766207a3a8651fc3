/*
 * Presents an empty-vial replenish instruction: the constructor builds the controls, sets up help
 * and binds a vial picker to the vial number of the instruction's nested Vial object.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.CE.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class REPLEmpty : CEPIBase
    {
        #region Constructor
        public REPLEmpty(CEProgramInstructionBaseType entry,
                          Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();
            
            InitializeHelp(helpProviderREPLUI, "CE_CE_Method_Replenish_Empty.htm"); 
            
            BindingSource bindingSource = CreateBindingSource(entry);
            // Child source over the entry's Vial property, so the picker edits the nested vial,
            // not the instruction itself.
            BindingSource bindingSourceVial = CreateBindingSource(bindingSource, "Vial");

            // Drops any existing bindings before the item list is replaced; the display and value
            // members choose which column is shown and which is stored.
            vialEditor.DataBindings.Clear();
            vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditor.DisplayMember = "DisplayText";
            vialEditor.ValueMember = "Value";
            vialEditor.DataBindings.Add(new Binding("Value", bindingSourceVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion
    }
}
