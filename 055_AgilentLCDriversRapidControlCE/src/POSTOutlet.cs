#region "Using Directives"
using System.Windows.Forms;

using Agilent.LCDrivers.CE.BusinessObjects;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;

using System.Resources;

using Agilent.LCDrivers.Common.ModuleAccess;
#endregion

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// Dialog part for the outlet vial of the CE post condition.
    /// </summary>
    public partial class POSTOutlet : CEPIBase
    {
        /// <summary>
        /// initializes the display controls and binds the data;
        /// calls its base class's constructor for doing all these; 
        /// </summary>
        /// <param name="entry">Part of the CE module's bo that represents the PI of the module the panel is used for</param>
        /// <param name="TimeTableUltraGrid">Part of the CE module's bo that represents the Timetable of the module the panel is used for</param>
        public POSTOutlet(CEProgramInstructionBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // The designer must create the vial editor and help provider first, since every
            // following step uses them.
            InitializeComponent();

            // init help
            InitializeHelp(this.helpProviderPOSTUI, "CE_CE_Method_Postcondition_Outlet.htm");
            BindingSource vBS = CreateBindingSource(entry);

            // bind the vial editor to the vial table and the outlet vial
            this.vialEditorOutlet.DataBindings.Clear();
            // The list is set before the Value binding so the bound vial number finds its entry.
            this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            // Value is bound to the Vialnumber of the OutletVial sub-object; OnPropertyChanged
            // pushes each pick to the method data immediately.
            this.vialEditorOutlet.DataBindings.Add(new Binding("Value", CreateBindingSource(vBS, "OutletVial"), "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));
        }
    }
}
