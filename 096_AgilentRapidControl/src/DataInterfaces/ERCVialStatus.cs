namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// ERCVialStatus as its callers use it.
    /// </summary>
    public enum ERCVialStatus
    {
    }
}
