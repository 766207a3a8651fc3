/*
 * Scheme with no traversal order: both step methods return false and leave the position untouched,
 * and any two positions compare as equal (0).
 */
namespace Agilent.LCDrivers.LCBaseBO
{
    public class SchemeUndef : IScheme
    {
        public SchemeUndef()
        {
        }

        #region IScheme Members

        public virtual bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            return false;
        }

        public virtual bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns)
        {
            return false;
        }

        public virtual int CompareLocation(int rowA, int columnA, int rowB, int columnB)
        {
            return 0;
        }
        #endregion
    }
}
