// Stand-in for the data block of a core register object (continued): a data block of its own, and the description of its axes.
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Dat
    {
        private readonly Dictionary<int, Axis> axes = new Dictionary<int, Axis>();

        public enum DatType
        {
            datSynthetic2D
        }

        /// <summary>A data block of value rows 1..yRows over cols points, all 0; row 0 holds the x values.</summary>
        public Dat(DatType type, bool equidistant, bool explicitX, int yRows, int cols)
            : this(yRows, cols)
        {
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
