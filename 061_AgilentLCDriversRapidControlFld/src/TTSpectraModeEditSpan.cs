using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// UserControl which supports the entries of type: ChangeEmSpectraMode and ChangeExSpectraMode
    /// </summary>
    public partial class TTSpectraMode : FldTTBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TTSpectraMode"/> class.
        /// </summary>
        /// <param name="entry">The entry.</param>
        /// <param name="TimeTableUltraGrid">The time table ultra grid.</param>		
        public TTSpectraMode(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            // The emission topic is the default, so any entry that is neither emission nor
            // excitation still gets a help topic.
            string HelpTopic = "LC_FLD_Method_TTChangeEmSpectraMode.htm";
            if (entry is Agilent.LCDrivers.Fld.BusinessObjects.ChangeEmissionSpectraMode)
            {
                HelpTopic = "LC_FLD_Method_TTChangeEmSpectraMode.htm";
            }
            else if (entry is Agilent.LCDrivers.Fld.BusinessObjects.ChangeExcitationSpectraMode)
            {
                HelpTopic = "LC_FLD_Method_TTChangeExSpectraMode.htm";
            }
            // These calls run after InitializeComponent, so they replace the help keywords the
            // designer loaded from resources and the topic follows the entry type.
            InitializeHelp(helpProviderTTUI, HelpTopic);
            helpProviderTTUI.SetHelpKeyword(ultraOptionSetSpectraMode, HelpTopic);
            helpProviderTTUI.SetHelpKeyword(ultraLabelSpectraMode, HelpTopic);
            helpProviderTTUI.SetHelpKeyword(ultraGroupBox1, HelpTopic);

            BindingSource TimeTableEntry = CreateBindingSource(entry);

            // The option list is rebuilt for each control and filtered by the
            // OnlyFullSpectraSupported setting. It is set before the binding below so the entry's
            // Mode can match an item.
            ultraOptionSetSpectraMode.DataSource = FldMethod.GetSpectraAcquisitionModeEnumStringList(Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported);//get a new list of spectra modes
            ultraOptionSetSpectraMode.DisplayMember = "DisplayText";
            ultraOptionSetSpectraMode.ValueMember = "Value";

            // OnPropertyChanged writes Mode back to the entry as soon as the selection changes,
            // not when focus leaves. Formatting is enabled so values convert between the entry and
            // the option set.
            ultraOptionSetSpectraMode.DataBindings.Add("Value", TimeTableEntry, "Mode", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="TTSpectraMode"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Only container-owned components are released here, and only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
