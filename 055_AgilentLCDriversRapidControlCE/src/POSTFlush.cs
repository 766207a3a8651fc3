/*
 * A user control that edits an entry's Duration and its inlet and outlet vials. The constructor
 * builds the controls and the help link, then creates one binding source for the entry and two
 * child sources over its InletVial and OutletVial members. The numeric editor and the unit label
 * bind to the entry source, as in the wait control. Each vial editor gets the vial list from
 * VialTableAccessProvider and binds its Value to Vialnumber on its own child source, so the two
 * vials are edited independently. Dispose releases the designer container and then calls the base
 * class.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class POSTFlush : CEPIBase
    {
        public POSTFlush(CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            InitializeHelp(helpProviderPOSTUI, "CE_CE_Method_Postcondition_Flush.htm");

            // Init bindingSource
            BindingSource bindingSource = CreateBindingSource(entry);
            // This source is built from the entry's source and the member name InletVial, so the
            // inlet editor edits the Vialnumber of that nested object and not of the entry itself.
            BindingSource bindingSourceInlet = CreateBindingSource(bindingSource, "InletVial");
            BindingSource bindingSourceOutlet = CreateBindingSource(bindingSource, "OutletVial");

            //Set InputMask for numeric editor
            ultraNumericEditorFlush.DataBindings.Add("MaskInput", bindingSource, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            //Set value for numeric editor
            ultraNumericEditorFlush.DataBindings.Add("Value", bindingSource, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // Never keeps the unit label one-way, so label text cannot change Duration_Unit.
            ultraLabelFlushUnit.DataBindings.Add("Text", bindingSource, "Duration_Unit", true, DataSourceUpdateMode.Never);

            // Init vial controls
            vialEditorInlet.DataBindings.Clear();
            // The list is assigned before DisplayMember, ValueMember and the Value binding, so
            // that a bound Vialnumber can be matched to an item's Value field while the item's
            // DisplayText is shown.
            vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorInlet.DisplayMember = "DisplayText";
            vialEditorInlet.ValueMember = "Value";
            // OnPropertyChanged writes each selection to InletVial.Vialnumber as soon as it
            // changes, not only when focus leaves the editor.
            vialEditorInlet.DataBindings.Add(new Binding("Value", bindingSourceInlet, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // The outlet editor repeats the inlet setup against the OutletVial source and uses the
            // same vial list.
            vialEditorOutlet.DataBindings.Clear();
            vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            vialEditorOutlet.DisplayMember = "DisplayText";
            vialEditorOutlet.ValueMember = "Value";
            vialEditorOutlet.DataBindings.Add(new Binding("Value", bindingSourceOutlet, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }

    #region > IDispose <

        /// <summary>
        /// Method overrides Dispose()
        /// Disposes the designer components.
        /// </summary>
        /// <param name="disposing">indicates whether to free resouces</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are freed only on an explicit Dispose; the base cleanup runs in
            // both cases.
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
