// Stand-in for the answers of the control panel's message boxes.
namespace Agilent.OpenLab.UI.Controls
{
    public enum MessageBoxDialogResult
    {
        Yes,
        No
    }
}
