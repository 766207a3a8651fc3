namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Signal identifiers; names match the serializer enum member for member.
    /// </summary>
    public enum SignalIDEnum
    {
        SigA,
        SigB,
        SigC,
        SigD,
        SigE,
        SigF,
        SigG,
        SigH
    }
}
