// Stand-in for the data block of a core register object (continued): its rows (0: x values), their range, scaling and even layout, its type and link subject.
using System;
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Dat
    {
        private DatType type = DatType.datSynthetic2D;

        public DatType Type
        {
            get { return type; }
        }

        /// <summary>The rows, counting the x row 0.</summary>
        public int Rows
        {
            get { return YRows + 1; }
        }

        /// <summary>True when the x values are laid out by "start" and "step" of row 0.</summary>
        public bool XisEquidistant
        {
            get { return named[0].ContainsKey("start") && named[0].ContainsKey("step"); }
        }

        /// <summary>True when every value row is laid out by its "start" and "step".</summary>
        public bool YisEquidistant
        {
            get
            {
                for (var row = 1; row <= YRows; row++)
                {
                    if (!named[row].ContainsKey("start") || !named[row].ContainsKey("step"))
                    {
                        return false;
                    }
                }
                return YRows > 0;
            }
        }

        public BspTypes.Subject BspSubject
        {
            get { return BspTypes.Subject.FromText("DAT:" + Rows + "x" + Cols); }
        }

        /// <summary>The smallest and largest value of the row; false for a row without points.</summary>
        public bool GetMinMax(int row, ref double min, ref double max)
        {
            if (Cols == 0)
            {
                return false;
            }
            min = double.MaxValue;
            max = double.MinValue;
            for (var col = 1; col <= Cols; col++)
            {
                var value = this[row, col];
                min = Math.Min(min, value);
                max = Math.Max(max, value);
            }
            return true;
        }

        /// <summary>The row's "slope" and "intercept" (1 and 0 when it has none).</summary>
        public void GetSlopeIntercept(int row, ref double slope, ref double intercept)
        {
            Check(row, 1);
            if (!named[row].TryGetValue("slope", out slope))
            {
                slope = 1.0;
            }
            if (!named[row].TryGetValue("intercept", out intercept))
            {
                intercept = 0.0;
            }
        }

        /// <summary>The row's "start" and "step"; false when it has none.</summary>
        public bool GetStartStep(int row, ref double start, ref double step)
        {
            Check(row, 1);
            return named[row].TryGetValue("start", out start) & named[row].TryGetValue("step", out step);
        }
    }
}
