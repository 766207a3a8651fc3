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
        SigH,
        // The name the method migration uses for the first signal.
        A = SigA,
        // Names the method migration uses for these signals: the one sample signal.
        Sample = SigA
    }
}
