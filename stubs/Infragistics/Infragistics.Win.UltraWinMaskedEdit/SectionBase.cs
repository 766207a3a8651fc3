// Stand-in for the Infragistics section of a masked editor's mask.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public abstract class SectionBase
    {
        /// <summary>The mask characters of the section.</summary>
        internal string Mask { get; set; }
    }
}
