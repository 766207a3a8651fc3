/*
 * Builds the time-table editor for a spectra-scan entry. After the designer creates the controls,
 * the constructor picks a help topic from the entry's type and applies it to the help provider and
 * every control. It then binds the from, to and step editors to one binding source built from the
 * entry. Edited values flow back to the entry, while input masks are only read from it.
 * InitializeComponent must run first, because the help and binding calls below touch the controls
 * it creates.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// User control for the Change Excitation and Change Emission Spectra Parameters methods
    /// </summary>
    public partial class TTScan : FldTTBase
    {
        public TTScan(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            // The emission topic is the default, so an entry that is neither emission nor
            // excitation variables still opens the emission help page.
            string helpKeyword = "LC_FLD_Method_TTChangeEmSpectraParams.htm";

            if (entry is ChangeEmissionSpectraVariables)
            {
                helpKeyword = "LC_FLD_Method_TTChangeEmSpectraParams.htm";
            }
            else if (entry is ChangeExcitationSpectraVariables)
            {
                // Only excitation entries switch to the excitation spectra topic.
                helpKeyword = "LC_FLD_Method_TTChangeExSpectraParams.htm";
            }

            // Registers the chosen topic through the base class. The per-control calls that follow
            // replace the keywords the designer loaded from resources, so help on any control
            // opens this same topic.
            InitializeHelp(this.helpProviderTTUI, helpKeyword);

            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelSignalUnit, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel6, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel5, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorStep, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorTo, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorFrom, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel3, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel4, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel2, helpKeyword);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, helpKeyword);

            // Create fix single BindingSource, it will be used by all CompoundVariable bindings.
            BindingSource scanBS = CreateBindingSource(entry);

            // Spectra parameters group editing
            this.ultraNumericEditorFrom.DataBindings.Add(
                "Value", scanBS, "WaveLengthFrom", 
                true, 
                DataSourceUpdateMode.OnPropertyChanged);

            // The mask binding uses Never, so the editor's mask follows the entry's mask property
            // and replaces the designer's "nnn", but editing never writes a mask back.
            this.ultraNumericEditorFrom.DataBindings.Add(
                "MaskInput", scanBS, "WaveLengthFrom_InputMask", 
                true, 
                DataSourceUpdateMode.Never);

            // OnPropertyChanged pushes each Value change into the entry at once rather than
            // waiting for validation.
            this.ultraNumericEditorTo.DataBindings.Add(
                "Value", scanBS, "WaveLengthTo",
                true,
                DataSourceUpdateMode.OnPropertyChanged);

            this.ultraNumericEditorTo.DataBindings.Add(
                "MaskInput", scanBS, "WaveLengthTo_InputMask",
                true,
                DataSourceUpdateMode.Never);

            // The step editor follows the same pattern: its value is written back to the entry,
            // and its mask is read only.
            this.ultraNumericEditorStep.DataBindings.Add(
                "Value", scanBS, "WaveLengthStep",
                true,
                DataSourceUpdateMode.OnPropertyChanged);

            this.ultraNumericEditorStep.DataBindings.Add(
                "MaskInput", scanBS, "WaveLengthStep_InputMask",
                true,
                DataSourceUpdateMode.Never);
        }
    }
}
