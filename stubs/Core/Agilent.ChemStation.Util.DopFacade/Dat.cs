// Stand-in for the data block of a core register object: row 0 holds the x values, rows 1.. the y values, points count from 1; rows carry named values such as "start" and "step".
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Dat
    {
        private readonly double[,] values;
        private readonly Dictionary<string, double>[] named;

        internal Dat(int yRows, int cols)
        {
            values = new double[yRows + 1, cols];
            named = new Dictionary<string, double>[yRows + 1];
            for (var row = 0; row <= yRows; row++)
            {
                named[row] = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
            }
        }

        /// <summary>Number of points.</summary>
        public int Cols
        {
            get { return values.GetLength(1); }
        }

        internal int YRows
        {
            get { return values.GetLength(0) - 1; }
        }

        public double this[int row, int col]
        {
            get
            {
                Check(row, col);
                return values[row, col - 1];
            }
            set
            {
                Check(row, col);
                values[row, col - 1] = value;
            }
        }

        /// <summary>A named value of the row; setting "start" or "step" of row 0 lays the x values out evenly.</summary>
        public double this[int row, string name]
        {
            get
            {
                Check(row, 1);
                double value;
                if (!named[row].TryGetValue(name, out value))
                {
                    throw new DopFacadeException(string.Format(CultureInfo.InvariantCulture, "Row {0} has no value '{1}'", row, name));
                }
                return value;
            }
            set
            {
                Check(row, 1);
                named[row][name] = value;
                double start, step;
                if (row == 0 && named[0].TryGetValue("start", out start) && named[0].TryGetValue("step", out step))
                {
                    for (var col = 0; col < Cols; col++)
                    {
                        values[0, col] = start + col * step;
                    }
                }
            }
        }

        /// <summary>The point whose x value lies nearest to <paramref name="x"/> (x values ascending).</summary>
        public int DataIndex(double x)
        {
            var n = Cols;
            if (n == 0)
            {
                throw new DopFacadeException("Object has no points");
            }
            int low = 0, high = n - 1;
            while (low < high)
            {
                var mid = (low + high) / 2;
                if (values[0, mid] < x)
                {
                    low = mid + 1;
                }
                else
                {
                    high = mid;
                }
            }
            if (low > 0 && Math.Abs(values[0, low - 1] - x) <= Math.Abs(values[0, low] - x))
            {
                low--;
            }
            return low + 1;
        }

        internal Dat Copy()
        {
            var copy = new Dat(YRows, Cols);
            Array.Copy(values, copy.values, values.Length);
            for (var row = 0; row <= YRows; row++)
            {
                foreach (var entry in named[row])
                {
                    copy.named[row][entry.Key] = entry.Value;
                }
            }
            return copy;
        }

        /// <summary>The row's value at x, linear between the neighbouring points and beyond the ends.</summary>
        internal double Interpolate(int row, double x)
        {
            var n = Cols;
            if (n == 1)
            {
                return values[row, 0];
            }
            var right = 1;
            while (right < n - 1 && values[0, right] < x)
            {
                right++;
            }
            double x0 = values[0, right - 1], x1 = values[0, right];
            double y0 = values[row, right - 1], y1 = values[row, right];
            return x1 != x0 ? y0 + (y1 - y0) * (x - x0) / (x1 - x0) : y0;
        }

        private void Check(int row, int col)
        {
            if (row < 0 || row > YRows || col < 1 || col > Cols)
            {
                throw new DopFacadeException(string.Format(CultureInfo.InvariantCulture, "Data index [{0}, {1}] out of range", row, col));
            }
        }
    }
}
