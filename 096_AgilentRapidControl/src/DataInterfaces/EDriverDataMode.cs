namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// EDriverDataMode as its callers use it.
    /// </summary>
    public enum EDriverDataMode
    {
        Method,
        ReadOnly,
        ReadWrite,
        Sequence,
    }
}
