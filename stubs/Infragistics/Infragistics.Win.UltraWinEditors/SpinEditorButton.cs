// Stand-in for the Infragistics spin button of an editor; the up-down editor draws its own.
namespace Infragistics.Win.UltraWinEditors
{
    public class SpinEditorButton : EditorButtonBase
    {
        internal override void PerformClick()
        {
        }
    }
}
