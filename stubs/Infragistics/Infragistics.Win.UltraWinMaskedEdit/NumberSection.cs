// Stand-in for the Infragistics number section of a mask, with the largest number it takes.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class NumberSection : SectionBase
    {
        public NumberSection()
        {
            MaxValue = int.MaxValue;
        }

        public int MinValue { get; set; }
        public int MaxValue { get; set; }
    }
}
