/*
 * Steps a 1-based (row, column) position through a grid in row-major order, from column 1 to
 * maxColumns along a row and then on to the next row; the step methods return false when no move
 * is possible, and CompareLocation orders positions the same way.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
    internal class SchemeLeftRight : IScheme
    {
        public SchemeLeftRight()
        {
        }

        #region IScheme Members

        public virtual bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            // The last cell (maxRows, maxColumns) has no successor, so row and column are left
            // unchanged.
            if (row == maxRows && column == maxColumns)
            {
                return false;
            }

            if (row > maxRows || column > maxColumns)
            {
                return false;
            }

            ++column;

            // Wrapping past the last column moves to column 1 of the next row; with 12 columns,
            // (3, 12) becomes (4, 1).
            if (column > maxColumns)
            {
                column = 1;
                ++row;
            }

            return true;
        }

        public virtual bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            if (row == 1 && column == 1)
            {
                return false;
            }

            if (row < 1 || column < 1)
            {
                return false;
            }

            --column;

            // Stepping back from column 1 wraps to the last column of the previous row; with 12
            // columns, (4, 1) becomes (3, 12).
            if (column < 1)
            {
                column = maxColumns;
                --row;
            }

            return true;
        }

        public virtual int CompareLocation(int rowA, int columnA, int rowB, int columnB)
        {
            if (rowA > rowB)
            {
                return 1;
            }
            else if (rowA < rowB)
            {
                return -1;
            }

            if (columnA > columnB)
            {
                return 1;
            }
            else if (columnA < columnB)
            {
                return -1;
            }

            return 0;
        }
        #endregion
    }
}
