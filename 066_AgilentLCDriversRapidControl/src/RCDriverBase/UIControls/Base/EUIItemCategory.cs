namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    /// <summary>
    /// The group in which a UI item is offered: a command sent at once or a dialog that opens.
    /// </summary>
    public enum EUIItemCategory
    {
        Actions,
        Dialogs
    }
}
