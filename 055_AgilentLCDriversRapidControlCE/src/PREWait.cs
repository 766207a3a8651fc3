/*
 * Presents a wait instruction for editing: after building its controls and help, the constructor
 * binds a numeric editor and a unit label to the instruction's duration properties.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class PREWait : CEPIBase
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entry">instruction to be shown</param>
        public PREWait(CEProgramInstructionBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Creates the editor and label that the bindings below refer to, so it must run first.
            InitializeComponent();

            InitializeHelp(helpProviderPREUI, "CE_CE_Method_Precondition_Wait.htm");

            BindingSource bindingSource = CreateBindingSource(entry);


            // One-way binding: the instruction's mask replaces the designer's fixed "nnn" mask,
            // and only the Value binding writes edits back.
            ultraNumericEditorWait.DataBindings.Add("MaskInput", bindingSource, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorWait.DataBindings.Add("Value", bindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraLabelForUnit.DataBindings.Add("Text", bindingSource, "Duration_Unit", true, DataSourceUpdateMode.Never);
        }
        #endregion
    }
}
