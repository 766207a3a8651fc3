/*
 * Column-major variant of the row-major scheme. Each method passes the column in the row slot and
 * the row in the column slot, so positions run down a column from row 1 to maxRows before moving
 * to the next column, and comparison checks columns first.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
    internal class SchemeTopDown : SchemeLeftRight
    {
        public SchemeTopDown()
        {
        }

        #region IScheme Members
        public override bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            // increments vertically, then horizontally.
            return base.IncreaseLocation(ref column, ref row, maxColumns, maxRows);
        }

        public override bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            return base.DecreaseLocation(ref column, ref row, maxColumns, maxRows);
        }

        public override int CompareLocation(int rowA, int columnA, int rowB, int columnB)
        {
            return base.CompareLocation(columnA, rowA, columnB, rowB);
        }
        #endregion
    }
}
