/*
 * A user control that edits the Duration of one CE program instruction entry. The constructor
 * builds the designer controls, attaches a help page, and then binds a numeric editor and a unit
 * label to the entry through a binding source that the base class creates. The editor writes the
 * value back to Duration, while the input mask and the unit flow only from the entry to the
 * controls. Dispose releases the designer container before the base class runs its own cleanup.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class INJWait : CEPIBase
    {
        public INJWait(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            :base(entry, TimeTableUltraGrid)
        {
            // This must run first, because the help and binding calls below use controls that this
            // call creates.
            InitializeComponent();

            InitializeHelp(helpProviderINJUI, "CE_CE_Method_Injection_Wait.htm");

            // Init bindingSource
            BindingSource bindingSource = CreateBindingSource(entry);

            //Set InputMask for numeric editor
            ultraNumericEditorWait.DataBindings.Add("MaskInput", bindingSource, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            //Set value for numeric editor
            ultraNumericEditorWait.DataBindings.Add("Value", bindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // The unit text is display only: DataSourceUpdateMode.Never stops the label's Text
            // from ever being written back to Duration_Unit.
            ultraLabelWaitUnit.DataBindings.Add("Text", bindingSource, "Duration_Unit", true, DataSourceUpdateMode.Never);
        }

        #region > IDispose <

        /// <summary>
        /// Method overrides Dispose()
        /// Disposes the designer components.
        /// </summary>
        /// <param name="disposing">indicates whether to free resouces</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose; base.Dispose runs
            // whether or not disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
