// Stand-in for the Infragistics enum of which characters the masked text holds.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode
    {
        Raw,
        IncludeLiterals,
        IncludePromptChars,
        IncludeBoth
    }
}
