namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// How driver data is requested from the host's storage.
    /// </summary>
    public enum EDriverDataMode
    {
        ReadOnly,
        ReadWrite,
        Method,
        Sequence,
        Read,
    }
}
