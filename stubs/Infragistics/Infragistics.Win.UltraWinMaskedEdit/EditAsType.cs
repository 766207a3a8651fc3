// Stand-in for the Infragistics enum of what a masked editor edits.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType
    {
        UseSpecifiedMask,
        String,
        Numeric,
        IpAddress,
        IPAddress_IPv4
    }
}
