/*
 * Steps a 1-based (row, column) position through a grid in serpentine order. Odd rows run from
 * column 1 to maxColumns and even rows run back from maxColumns to column 1. Each row change keeps
 * the column, so a step into the next row lands in the cell directly below. CompareLocation
 * follows the same path order and returns 1 when A comes later, -1 when it comes earlier and 0
 * when the positions are equal.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
    internal class SchemeLeftRightMeander : IScheme
    {
        public SchemeLeftRightMeander()
        {
        }

        #region IScheme Members

        public virtual bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            if (row > maxRows || column > maxColumns || column < 1)
            {
                return false;
            }

            // Row parity sets the direction: on even rows a forward step lowers the column, and
            // the path leaves the row at column 1.
            if ((row & 1) == 0)
            {
                if (column > 1)
                {
                    --column;
                }
                else
                {
                    if (row == maxRows)
                    {
                        return false;
                    }

                    ++row;
                }
            }
            else
            {
                // With 4 columns, (1, 4) steps to (2, 4) and (2, 1) steps to (3, 1); at the end of
                // the last row the method returns false and leaves the position unchanged.
                if (column < maxColumns)
                {
                    ++column;
                }
                else
                {
                    if (row == maxRows)
                    {
                        return false;
                    }

                    ++row;
                }
            }

            return true;
        }

        public virtual bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            if (row < 1 || column > maxColumns || column < 1)
            {
                return false;
            }

            // Going backward mirrors this: on even rows the column rises and the path leaves for
            // the row above at maxColumns, while on odd rows it leaves at column 1.
            if ((row & 1) == 0)
            {
                if (column < maxColumns)
                {
                    ++column;
                }
                else
                {
                    if (row == 1)
                    {
                        return false;
                    }

                    --row;
                }
            }
            else
            {
                if (column > 1)
                {
                    --column;
                }
                else
                {
                    if (row == 1)
                    {
                        return false;
                    }

                    --row;
                }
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

            // Within the same row an even row reverses the column order, so with 4 columns (2, 1)
            // compares greater than (2, 4).
            if ((rowA & 1) == 0)
            {
                if (columnB > columnA)
                {
                    return 1;
                }
                else if (columnB < columnA)
                {
                    return -1;
                }
            }
            else
            {
                if (columnA > columnB)
                {
                    return 1;
                }
                else if (columnA < columnB)
                {
                    return -1;
                }
            }

            return 0;
        }

        #endregion
    }
}
