/*
 * Builds the time-table editor panel for one trigger-mode entry: the constructor hands the entry
 * and grid to the base class, runs the designer layout, points the help keywords at one topic,
 * then binds the mode option set and three numeric editors to the entry through one binding
 * source. InitializeComponent has to run first, since every control field used afterwards is
 * created there.
 */
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.FractionCollector;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public partial class TTTriggerMode : FractionCollectorTTBase
    {
        /// <summary>
        /// entry is the time-table row being edited, and TimeTableUltraGrid is the grid it belongs
        /// to; both go to the base constructor before any control exists.
        /// </summary>
        public TTTriggerMode(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "9007200588512011.htm");
            
            // These nine calls replace the help keywords that InitializeComponent read from
            // resources, so every control in the panel opens the same help topic.
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, "9007200588512011.htm");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetTriggerMode, "9007200588512011.htm");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelTriggerMode, "9007200588512011.htm");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPeakBasedDurationLabel, "9007200588512011.htm");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPeakBasedDurationUnit, "9007200588512011.htm");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelTimeBasedTimeslicesUnit, "9007200588512011.htm");
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorMaximumPeakDuration, "9007200588512011.htm");
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorTimeBasedNumberOfFractions, "9007200588512011.htm");
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorTimeBasedTimeslices, "9007200588512011.htm");

            // All bindings below share this one source, so each control reads from and writes to
            // the same entry object.
            BindingSource timeTableEntryBindingSource = base.CreateBindingSource(entry);

            //trigger mode
            this.ultraOptionSetTriggerMode.DataBindings.Add(new Binding("Value", timeTableEntryBindingSource, "Mode", true, DataSourceUpdateMode.OnPropertyChanged));
            // The option set lists items whose DisplayText property is shown and whose Value
            // property is what the Mode binding reads and writes.
            this.ultraOptionSetTriggerMode.DataSource = FractionCollectorMethod.GetMethodTriggerModeEnumStringList();
            this.ultraOptionSetTriggerMode.DisplayMember = "DisplayText";
            this.ultraOptionSetTriggerMode.ValueMember = "Value";

            // OnPropertyChanged pushes each edit into the entry at once instead of waiting for the
            // editor to lose focus.
            this.tallalorNumericEditorMaximumPeakDuration.DataBindings.Add(new Binding("Value", timeTableEntryBindingSource, "MaximumPeakDuration", true, DataSourceUpdateMode.OnPropertyChanged));
            // Enabled and MaskInput bind with Never, so they only follow the entry: the editor is
            // greyed out while MaximumPeakDurationSpecified is false, and the entry's mask
            // replaces the designer's {double:5.2}.
            this.tallalorNumericEditorMaximumPeakDuration.DataBindings.Add(new Binding("Enabled", timeTableEntryBindingSource, "MaximumPeakDurationSpecified", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorMaximumPeakDuration.DataBindings.Add(new Binding("MaskInput", timeTableEntryBindingSource, "MaximumPeakDuration_InputMask", true, DataSourceUpdateMode.Never));

            this.tallalorNumericEditorTimeBasedNumberOfFractions.DataBindings.Add(new Binding("Value", timeTableEntryBindingSource, "NumberOfFractions", true, DataSourceUpdateMode.OnPropertyChanged));
            // Like the peak-duration editor, this one is enabled only while
            // NumberOfFractionsSpecified is true.
            this.tallalorNumericEditorTimeBasedNumberOfFractions.DataBindings.Add(new Binding("Enabled", timeTableEntryBindingSource, "NumberOfFractionsSpecified", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorTimeBasedNumberOfFractions.DataBindings.Add(new Binding("MaskInput", timeTableEntryBindingSource, "NumberOfFractions_InputMask", true, DataSourceUpdateMode.Never));

            this.tallalorNumericEditorTimeBasedTimeslices.DataBindings.Add(new Binding("Value", timeTableEntryBindingSource, "Timeslices", true, DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorTimeBasedTimeslices.DataBindings.Add(new Binding("Enabled", timeTableEntryBindingSource, "TimeslicesSpecified", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorTimeBasedTimeslices.DataBindings.Add(new Binding("MaskInput", timeTableEntryBindingSource, "Timeslices_InputMask", true, DataSourceUpdateMode.Never));
        }
    }
}
