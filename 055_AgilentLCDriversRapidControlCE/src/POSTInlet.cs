#region "Using Directives"
using System.Windows.Forms;

using Agilent.LCDrivers.CE.BusinessObjects;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Infragistics.Win.Misc;


using System.Resources;

using Agilent.LCDrivers.Common.ModuleAccess;
#endregion

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// Dialog part for the inlet vial of the CE post condition.
    /// </summary>
    public partial class POSTInlet : CEPIBase
    {
        /// <summary>
        /// initializes the display controls and binds the data;
        /// calls its base class's constructor for doing all these; 
        /// </summary>
        /// <param name="entry">Part of the CE module's bo that represents the PI of the module the panel is used for</param>
        /// <param name="TimeTableUltraGrid">Part of the CE module's bo that represents the Timetable of the module the panel is used for</param>
        public POSTInlet(CEProgramInstructionBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // The designer must create the vial editor and help provider first, since every
            // following step uses them.
            InitializeComponent();

            // init help
            InitializeHelp(this.helpProviderPOSTUI, "CE_CE_Method_Postcondition_Inlet.htm");
            BindingSource vBS = CreateBindingSource(entry);

            // bind the vial editor to the vial table and the inlet vial
            this.vialEditorInlet.DataBindings.Clear();
            // DataSource, DisplayMember and ValueMember are set before the Value binding, so the
            // bound vial number can be matched against the list entries.
            this.vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            // Value is bound to the Vialnumber of the InletVial sub-object of the entry;
            // OnPropertyChanged writes each pick back to the method data at once, not only on
            // leaving the editor.
            this.vialEditorInlet.DataBindings.Add(new Binding("Value", CreateBindingSource(vBS, "InletVial"), "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

        }
    }
}
