namespace Agilent.LCDrivers.LCBaseBO
{
    #region TraySchemeType
    /// <summary>Indicates the defined scheme type on a tray.</summary>
    public enum TraySchemeType
    {
        /// <summary>Undefined scheme type.</summary>
        Undef,

        /// <summary>Left to Right (column-wise) scheme type.</summary>
        LeftRight,

        /// <summary>Left to Right Meander (meandering) scheme type.</summary>
        LeftRightMeander,

        /// <summary>Top to Bottom (row-wise) scheme type.</summary>
        TopDown
    };
    #endregion

    /// <summary> Advance of a vial position in the Tray Coordinate system.</summary>
    public class SchemeUndef : IScheme
    {
        /// <summary> no action - necessary for "undef" tray.</summary>
        public virtual bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns) { return false; }
        /// <summary> no action - necessary for "undef" tray.</summary>
        public virtual bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns) { return false; }
        /// <summary> no action - necessary for "undef" tray.</summary>
        public virtual int CompareLocation(int rowA, int columnA, int rowB, int columnB) { return 0; }

    }

    /// <summary> Advance of a vial position in the Tray Coordinate system.</summary>
    class SchemeLeftRight : IScheme  //not inheriting from SchemeUndef because this is relatively complete.
    {
        /// <summary> advances a given position.</summary>
        /// <param name="row">row to advance</param>
        /// <param name="column">column to advance</param>
        /// <param name="maxRows">max row value</param>
        /// <param name="maxColumns">max column value</param>
        /// <returns>true if value was found within bounds (don't try to advance beyond bounds)</returns>
        public virtual bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            // LeftRight steps along a row and then wraps to column 1 of the next row. Example:
            // (1,maxColumns) becomes (2,1).
            if (row == maxRows && column == maxColumns)
                return false;
            if (row > maxRows || column > maxColumns)
                return false;

            column++;

            if (column > maxColumns)
            {
                column = 1;
                row++;
            }

            return true;
        }

        /// <summary> decrements a given position.</summary>
        /// <param name="row">row to decrement</param>
        /// <param name="column">column to decrement</param>
        /// <param name="maxRows">max row value</param>
        /// <param name="maxColumns">max column value</param>
        /// <returns>true if value was found within bounds (don't try to advance beyond bounds)</returns>
        public virtual bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            
            // Going back from column 1 wraps to maxColumns of the previous row; (1,1) is the lower
            // bound.
            if (row == 1 && column == 1)
                return false;
            if (row < 1 || column < 1)
                return false;

            column--;

            if (column < 1)
            {
                column = maxColumns;
                row--;
            }
           
            return true;
        }

        /// <summary> compares two given locations.</summary>
        /// <param name="rowA">row to compare</param>
        /// <param name="columnA">column to compare</param>
        /// <param name="rowB">row to compare</param>
        /// <param name="columnB">column to compare</param>
        /// <returns>-1 if A &lt; B, 0 if A = B, 1 if A &gt; B</returns>
        public virtual int CompareLocation(int rowA, int columnA, int rowB, int columnB)
        {
            // Orders by row first, then by column, matching the LeftRight order.
            if (rowA > rowB)
                return 1;
            if (rowA < rowB)
                return -1;
            if (columnA > columnB)
                return 1;
            if (columnA < columnB)
                return -1;

            return 0;
        }
    }

    /// <summary> Advance of a vial position in the Tray Coordinate system.</summary>
    class SchemeLeftRightMeander : IScheme
    {
        /// <summary> advances a given position.</summary>
        /// <param name="row">row to advance</param>
        /// <param name="column">column to advance</param>
        /// <param name="maxRows">max row value</param>
        /// <param name="maxColumns">max column value</param>
        /// <returns>true if value was found within bounds (don't try to advance beyond bounds)</returns>
        public virtual bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            // Meander runs odd rows left to right and even rows right to left. The row changes
            // only at the end of a row, so the column stays the same.
            if (row > maxRows || column > maxColumns || column < 1)
                return false;

            if ((row % 2) == 0) //even rows
            {
               if (column > 1)
                   column--;
                else if (row == maxRows)
                    return false;
                else
                    row++;
            }
            else // odd rows
            {
                if (column < maxColumns)
                    column++;
                else if (row == maxRows)
                    return false;
                else
                    row++;
            }

             return true;
        }

        /// <summary> decrements a given position.</summary>
        /// <param name="row">row to decrement</param>
        /// <param name="column">column to decrement</param>
        /// <param name="maxRows">max row value</param>
        /// <param name="maxColumns">max column value</param>
        /// <returns>true if value was found within bounds (don't try to advance beyond bounds)</returns>
        public virtual bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns) 
        {
            if (row < 1 || column > maxColumns || column < 1)
                return false;

            // This is the exact reverse of IncreaseLocation: on even rows going back moves right,
            // and on odd rows it moves left.
            if ((row % 2) == 0) // even rows
            {
                if (column < maxColumns)
                    column++;
                else if (row == 1)
                    return false;
                else
                    row--;
            }
            else // odd rows
            {
                if (column > 1)
                    column--;
                else if (row == 1)
                    return false;
                else
                    row--;
            }

            return true;

        }

        /// <summary> compares two given locations.</summary>
        /// <param name="rowA">row to compare</param>
        /// <param name="columnA">column to compare</param>
        /// <param name="rowB">row to compare</param>
        /// <param name="columnB">column to compare</param>
        /// <returns>-1 if A &lt; B, 0 if A = B, 1 if A &gt; B</returns>
        public virtual int CompareLocation(int rowA, int columnA, int rowB, int columnB)
        {
            if (rowA > rowB)
                return 1;
            if (rowA < rowB)
                return -1;

            // On even rows a higher column comes earlier, so the column comparison is reversed.
            if ((rowA % 2) == 0) //even rows (backwards)
            {
                if (columnB > columnA)
                    return 1;
                else if (columnB < columnA)
                    return -1;
            }
            else // odd rows
            {
                if (columnA > columnB)
                    return 1;
                else if (columnA < columnB)
                    return -1;
            }

            return 0;
        }
    }

    /// <summary> Advance of a vial position in the Tray Coordinate system.</summary>
    class SchemeTopDown : SchemeLeftRight
    {
        /// <summary> advances a given position.</summary>
        /// <param name="row">row to advance</param>
        /// <param name="column">column to advance</param>
        /// <param name="maxRows">max row value</param>
        /// <param name="maxColumns">max column value</param>
        /// <returns>true if value was found within bounds (don't try to advance beyond bounds)</returns>
        public override bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            // reuse the left right code since topdown is the same, but the column is row and vice versa.
            return base.IncreaseLocation(ref column, ref row, maxColumns, maxRows);
        }

        /// <summary> decrements a given position.</summary>
        /// <param name="row">row to decrement</param>
        /// <param name="column">column to decrement</param>
        /// <param name="maxRows">max row value</param>
        /// <param name="maxColumns">max column value</param>
        /// <returns>true if value was found within bounds (don't try to advance beyond bounds)</returns>
        public override bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            // reuse the left right code since topdown is the same, but the column is row and vice versa.
            return base.DecreaseLocation(ref column, ref row, maxColumns, maxRows);
        }

        /// <summary> compares two given locations.</summary>
        /// <param name="rowA">row to compare</param>
        /// <param name="columnA">column to compare</param>
        /// <param name="rowB">row to compare</param>
        /// <param name="columnB">column to compare</param>
        /// <returns>-1 if A &lt; B, 0 if A = B, 1 if A &gt; B</returns>
        public override int CompareLocation(int rowA, int columnA, int rowB, int columnB)
        {
            // reuse the left right code since topdown is the same, but the column is row and vice versa.
            return base.CompareLocation(columnA, rowA, columnB, rowB);
        }
    }
}
