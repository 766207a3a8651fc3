// Stand-in for the buttons of the control panel's message boxes.
namespace Agilent.OpenLab.UI.Controls
{
    public enum MessageBoxMode
    {
        YesNo
    }
}
