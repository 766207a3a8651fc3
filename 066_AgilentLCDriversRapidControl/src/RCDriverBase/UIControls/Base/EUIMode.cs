namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    /// <summary>
    /// Whether an item's UI is shown as a modal dialog or in a view.
    /// </summary>
    public enum EUIMode
    {
        Modal,
        NonModal,

        // The names the drivers' items use for these modes.
        Command = Modal,
        CONFIGURATION = Modal,
        Dialog = Modal,
        DirectControl = Modal,
        Interactive = Modal,
        MainMode = Modal,
        Manual = Modal,
        ModeAction = Modal,
        Object = Modal,
        OUT = Modal,
        SemiModal = Modal,
        Setup = Modal,
        ShowAsFullUI = Modal,

        Current = NonModal,
        Inline = NonModal,
        Monitor = NonModal,
        Show = NonModal,
        UIUpdateOnAdvise = NonModal
    }
}
