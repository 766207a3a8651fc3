/*
 * Builds the editor panel for a flush precondition, made of a duration editor, its unit label and
 * two vial pickers. A root binding source over the entry feeds the duration fields. Two sources
 * created from it for the InletVial and OutletVial members feed the pickers' Vialnumber values.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class PREFlush : CEPIBase
    {
        public PREFlush(Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            //register help for flush precondition                                              
            InitializeHelp(this.helpProviderPREUI, "CE_CE_Method_Precondition_Flush.htm");

            //initialize data binding
            BindingSource bs = this.CreateBindingSource(entry);
            // Inlet and outlet each get their own source so the two pickers edit separate vial
            // objects.
            BindingSource bsInletVial = this.CreateBindingSource(bs, "InletVial");
            BindingSource bsOutletVial = this.CreateBindingSource(bs, "OutletVial");

            this.ultraNumericEditorFlush.DataBindings.Add("MaskInput", bs, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            this.ultraNumericEditorFlush.DataBindings.Add("Value", bs, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraLabelFlushUnit.DataBindings.Add("Text", bs, "Duration_Unit", true, DataSourceUpdateMode.Never);

            // Any bindings already on the picker are removed first. The list, DisplayMember and
            // ValueMember are then set before the Value binding is added, so that binding works
            // against the vial list just assigned.
            this.vialEditorInlet.DataBindings.Clear();
            this.vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            // The picker shows each item's DisplayText and writes the chosen item's Value into the
            // inlet Vialnumber on every change.
            this.vialEditorInlet.DataBindings.Add(new Binding("Value", bsInletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // The outlet picker repeats the inlet setup with the same vial list but is bound
            // through the outlet source.
            this.vialEditorOutlet.DataBindings.Clear();
            this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new Binding("Value", bsOutletVial, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
         }
    }
}
