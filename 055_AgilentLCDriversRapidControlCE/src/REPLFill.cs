/*
 * Presents a fill replenish instruction: the constructor binds a numeric editor and a unit label
 * to the instruction's level properties, and a vial picker to the vial number of its nested Vial
 * object.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.CE.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class REPLFill : CEPIBase
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entry">instruction to be shown</param> 
        /// <param name="TimeTableUltraGrid">TimeTable UltraGrid</param>
        public REPLFill(CEProgramInstructionBaseType entry,
                        Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            InitializeHelp(helpProviderREPLUI, "CE_CE_Method_Replenish_Fill.htm");
            
            BindingSource bindingSource = CreateBindingSource(entry);
            BindingSource bindingSourceVial = CreateBindingSource(bindingSource, "Vial");

            // Mask and unit flow one way from the instruction and are never written back; the
            // bound mask replaces the designer's fixed one, while the designer's range of 0 to 2
            // still applies.
            ultraNumericEditorFill.DataBindings.Add("MaskInput", bindingSource, "Level_InputMask", true, DataSourceUpdateMode.Never);
            // Writes Level back to the instruction on each value change.
            ultraNumericEditorFill.DataBindings.Add("Value", bindingSource, "Level", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraLabelFillUnit.DataBindings.Add("Text", bindingSource, "Level_Unit", true, DataSourceUpdateMode.Never);
            
            // Drops any existing bindings, sets the item list and its members, then binds Value to
            // Vialnumber.
            vialEditor.DataBindings.Clear();
            vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditor.DisplayMember = "DisplayText";
            vialEditor.ValueMember = "Value";
            vialEditor.DataBindings.Add(new Binding("Value", bindingSourceVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion
    }
}
