// Stand-in for the data of a core register object: rows of values over 1-based columns (row 0 the x values, row 1 the y values), with axis descriptions.
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public class Dat
    {
        private readonly double[,] values;
        private readonly Dictionary<int, Axis> axes = new Dictionary<int, Axis>();

        public enum DatType
        {
            datSynthetic2D
        }

        /// <summary>Data of rows 0..lastRow and columns 1..cols, all 0.</summary>
        public Dat(DatType type, bool hasX, bool isInteger, int lastRow, int cols)
        {
            Type = type;
            values = new double[lastRow + 1, cols];
        }

        public DatType Type { get; private set; }

        public int Cols
        {
            get { return values.GetLength(1); }
        }

        internal int LastRow
        {
            get { return values.GetLength(0) - 1; }
        }

        public double this[int row, int col]
        {
            get { return values[row, col - 1]; }
            set { values[row, col - 1] = value; }
        }

        /// <summary>The description of axis 0 (x) or 1 (y); false when the axis has none.</summary>
        public bool GetAxisInfo(int axis, ref string axisType, ref int units, ref int precision)
        {
            Axis info;
            if (!axes.TryGetValue(axis, out info) || info.AxisType == null)
            {
                return false;
            }
            axisType = info.AxisType;
            units = info.Units;
            precision = info.Precision;
            return true;
        }

        public void SetAxisInfo(int axis, string axisType, int units, int precision)
        {
            var info = AxisOf(axis);
            info.AxisType = axisType;
            info.Units = units;
            info.Precision = precision;
        }

        /// <summary>The scale of the axis' stored values; the stand-in keeps values unscaled and only records it.</summary>
        public void SetSlopeIntercept(int axis, double slope, double intercept)
        {
            var info = AxisOf(axis);
            info.Slope = slope;
            info.Intercept = intercept;
        }

        private Axis AxisOf(int axis)
        {
            Axis info;
            if (!axes.TryGetValue(axis, out info))
            {
                info = new Axis();
                axes[axis] = info;
            }
            return info;
        }

        private sealed class Axis
        {
            public string AxisType;
            public int Units;
            public int Precision;
            public double Slope = 1.0;
            public double Intercept;
        }
    }
}
