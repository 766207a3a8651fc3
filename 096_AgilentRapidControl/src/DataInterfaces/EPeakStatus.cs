namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// EPeakStatus as its callers use it.
    /// </summary>
    public enum EPeakStatus
    {
    }
}
