/*
 * Builds the editor panel for a wait postcondition. After the designer controls exist, it attaches
 * a help page and binds the duration editor and its unit label to the entry through a single
 * binding source.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;
namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class POSTWait : CEPIBase
    {
       
        public POSTWait(Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType entry,
            UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            //register help for wait postcondition                   
            InitializeHelp(this.helpProviderPOSTUI, "CE_CE_Method_Postcondition_Wait.htm");

            //initialize data binding
            BindingSource bs = this.CreateBindingSource(entry);
            // This binding replaces the designer's fixed "nnn" mask with the entry's
            // Duration_InputMask. Like the unit text, it is read only and never written back.
            this.ultraNumericEditorWait.DataBindings.Add("MaskInput", bs, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            // Each edit is pushed into Duration as soon as the editor's Value property changes.
            this.ultraNumericEditorWait.DataBindings.Add("Value", bs, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraLabelWaitUnit.DataBindings.Add("Text", bs, "Duration_Unit", true, DataSourceUpdateMode.Never);         
        }      
    }
}
