namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// EFldSpectumType as its callers use it.
    /// </summary>
    public enum EFldSpectumType
    {
        Emission,
        Excitation,
    }
}
