namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// EPerformPretreatResolutionReason as its callers use it.
    /// </summary>
    public enum EPerformPretreatResolutionReason
    {
    }
}
