// Stand-in helper: what an Infragistics editor does for the buttons it holds.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    internal interface IEditorButtonOwner
    {
        Control Editor { get; }
        void ShowButtons();
        void OnEditorButtonClick(EditorButtonEventArgs e);
        void OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e);
        void OnAfterEditorButtonCloseUp(EditorButtonEventArgs e);
    }
}
