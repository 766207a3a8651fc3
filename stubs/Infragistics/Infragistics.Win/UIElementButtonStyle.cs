// Stand-in for the Infragistics enum of the drawing style of buttons.
namespace Infragistics.Win
{
    public enum UIElementButtonStyle
    {
        Default,
        Flat,
        ButtonSoft,
        OfficeXPButton,
        Office2003ToolbarButton,
        Office2003Toolbox,
        Office2007RibbonButton,
        WindowsVista,
        WindowsVistaBarButton,
        WindowsVistaButton,
        WindowsXPCommandButton
    }
}
