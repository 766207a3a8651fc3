namespace Agilent.RapidControl.UI.TrayInterfaces
{
    /// <summary>
    /// ERCVialActions as its callers use it.
    /// </summary>
    public enum ERCVialActions
    {
    }
}
