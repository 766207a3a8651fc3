namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Hands a serialized command or request on to the control interface.
    /// </summary>
    public delegate void ControlCommandDelegate(string xmlData);
}
