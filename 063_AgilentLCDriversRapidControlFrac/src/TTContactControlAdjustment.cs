/*
 * Edits the contact control adjustment of one fraction collector time table entry: the constructor
 * builds the designer layout, points help for the group box, label and editor at one page, then
 * binds the numeric editor's Value to the entry's ContactControlAdjustment through a binding
 * source made from the entry.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Time table user control for the FRC contact control adjustment instruction.
    /// </summary>
    public partial class TTContactControlAdjustment : FractionCollectorTTBase
    {
        public TTContactControlAdjustment(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Must run first, since the help and binding steps below use the controls it creates.
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, @"1335988875.htm");
            // These calls run after InitializeComponent, so they replace the help keywords it
            // loaded from resources.
            helpProviderTTUI.SetHelpKeyword(ultraGroupBox1, @"1335988875.htm");
            helpProviderTTUI.SetHelpKeyword(ultraLabelContactControlAdjustment, @"1335988875.htm");
            helpProviderTTUI.SetHelpKeyword(tallalorNumericEditorContactControlAdjustment, @"1335988875.htm");

            // Create a BindingSource.
            BindingSource bSource = CreateBindingSource(entry);
            // OnPropertyChanged writes each change to the entry as soon as the value changes, not
            // when the editor loses focus.
            tallalorNumericEditorContactControlAdjustment.DataBindings.Add("Value", bSource, "ContactControlAdjustment",
                true, DataSourceUpdateMode.OnPropertyChanged);

        }
    }
}
