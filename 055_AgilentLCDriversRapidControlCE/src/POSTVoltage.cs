/*
 * Builds the editing panel for one postcondition voltage instruction and ties each control to
 * properties of that entry. The constructor lays out the controls and attaches help. It then
 * creates a binding source over the entry, plus two child sources over its InletVial and
 * OutletVial members. Voltage, current, power and duration values bind both ways, while their
 * input masks and unit labels only flow from the entry. Both vial editors share one vial list.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.DataHelper;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class POSTVoltage : CEPIBase
    {
        public POSTVoltage(CEProgramInstructionBaseType entry, global::Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // This must run first, since every binding below refers to controls created here.
            InitializeComponent();
            base.InitializeHelp(helpProviderPOSTUI, "CE_CE_Method_Postcondition_Voltage.htm");

            System.Windows.Forms.BindingSource mainBS = base.CreateBindingSource(entry);
            // The child sources are built from mainBS, so the vial editors bind through the
            // entry's InletVial and OutletVial members.
            BindingSource InBS = base.CreateBindingSource(mainBS, "InletVial");
            BindingSource OutBS = base.CreateBindingSource(mainBS, "OutletVial");
            // Never means the mask only flows from the entry, replacing the "nnn" mask set at
            // design time; OnPropertyChanged on Value writes each edit back at once.
            tallalorNumericEditorVoltage.DataBindings.Add("MaskInput", mainBS, "Voltage_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorVoltage.DataBindings.Add("Value", mainBS, "Voltage", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorCurrent.DataBindings.Add("MaskInput", mainBS, "Current_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorCurrent.DataBindings.Add("Value", mainBS, "Current", true, DataSourceUpdateMode.OnPropertyChanged);
            tallalorNumericEditorPower.DataBindings.Add("MaskInput", mainBS, "Power_InputMask", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorPower.DataBindings.Add("Value", mainBS, "Power", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelVoltageUnit.DataBindings.Add("Text", mainBS, "Voltage_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelCurrentUnit.DataBindings.Add("Text", mainBS, "Current_Unit", true, DataSourceUpdateMode.Never);
            ultraLabelPowerUnit.DataBindings.Add("Text", mainBS, "Power_Unit", true, DataSourceUpdateMode.Never);
            // for
            ultraNumericEditorFor.DataBindings.Add("MaskInput", mainBS, "Duration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorFor.DataBindings.Add("Value", mainBS, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabelForUnit.DataBindings.Add("Text", mainBS, "Duration_Unit", true, DataSourceUpdateMode.Never);

            // Vial editor
            this.vialEditorInlet.DataBindings.Clear();
            this.vialEditorInlet.DataSource = Agilent.LCDrivers.RapidControl.CE.VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            this.vialEditorInlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", InBS, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Same setup as the inlet editor, but the value is written to the outlet vial's
            // Vialnumber.
            this.vialEditorOutlet.DataBindings.Clear();
            this.vialEditorOutlet.DataSource = Agilent.LCDrivers.RapidControl.CE.VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", OutBS, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }
    }
}
