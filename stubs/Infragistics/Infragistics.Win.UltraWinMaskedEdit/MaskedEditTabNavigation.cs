// Stand-in for the Infragistics enum of where tab moves in a masked editor.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskedEditTabNavigation
    {
        NextControl,
        NextSection,
        None
    }
}
