namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    /// <summary>
    /// Raised when an action UI or its item closes.
    /// </summary>
    public delegate void CloseEventHandler();
}
