/*
 * Edits one pretreatment instruction's Comment text, and picks the help file from the
 * instruction's device series.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
	public partial class PTComment : SamplerPTBase
	{
		public PTComment(PretreatmentInstrBaseType instruction, 
            UltraGrid PretreatmentUltraGrid)
			: base(instruction, PretreatmentUltraGrid)
		{
			InitializeComponent();
            // The base constructor has already stored the instruction, which this call needs.
            InitializeHelp(helpProviderPTUI, "LC_Samplers_Pretreatment_Comment.htm");
            
            var bindingSource = CreateBindingSource(instruction);

			UltraTextEditorComment.DataBindings.Add("Value",
                bindingSource, "Comment", true, DataSourceUpdateMode.OnPropertyChanged);
		}
    }
}
