namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// RCTraceRunInfoScalingType as its callers use it.
    /// </summary>
    public enum RCTraceRunInfoScalingType
    {
        Auto,
    }
}
