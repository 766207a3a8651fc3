// Stand-in for the Infragistics literal section of a mask, such as the dots of an IP address.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class LiteralSection : SectionBase
    {
    }
}
