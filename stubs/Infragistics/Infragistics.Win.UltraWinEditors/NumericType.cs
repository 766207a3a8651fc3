// Stand-in for the Infragistics enum of the number type of a numeric editor's value.
namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType
    {
        Integer,
        Double,
        Decimal
    }
}
