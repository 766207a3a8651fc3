// Stand-in for an object of a core register (rest): named values (Ndr), its data block (Dat) and the core's data processing on it.
using System;
using System.Collections.Generic;
using System.Linq;
using MathNet.Numerics;
using MathNet.Numerics.Distributions;
using MathNet.Numerics.Interpolation;
using MathNet.Numerics.LinearAlgebra;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Obj
    {
        private readonly List<Ndr> ndrs = new List<Ndr>();
        private bool exists = true;

        /// <summary>An object that only holds named values and tables.</summary>
        public Obj()
            : this(ObjType.ObjTypeTable)
        {
        }

        /// <summary>
        /// A data object of <paramref name="yRows"/> value rows (1..yRows) over <paramref name="cols"/> points;
        /// row 0 holds the x values. An equidistant object takes its x values from Data[0, "start"] and
        /// Data[0, "step"]; otherwise they are set point by point.
        /// </summary>
        public Obj(ObjType type, bool equidistant, bool explicitX, int yRows, int cols)
            : this(type)
        {
            Data = new Dat(yRows, cols);
        }

        /// <summary>False for an object asked for past the end of a register.</summary>
        public bool Exists
        {
            get { return exists; }
        }

        /// <summary>The data block, or null for an object without data.</summary>
        public Dat Data { get; set; }

        public Ndr this[string name]
        {
            get { return ndr(name); }
        }

        /// <summary>The tables of the object.</summary>
        internal Tab[] Tables
        {
            get
            {
                lock (tables)
                {
                    return tables.ToArray();
                }
            }
        }

        internal static Obj Missing()
        {
            var obj = new Obj(ObjType.ObjTypeTable);
            obj.exists = false;
            return obj;
        }

        /// <summary>The named value; one that does not exist when the object has none (setting its value adds it).</summary>
        public Ndr ndr(string name)
        {
            lock (ndrs)
            {
                return ndrs.Find(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase)) ?? Ndr.Missing(name, this);
            }
        }

        /// <summary>Adds the named value, replacing one of the same name.</summary>
        public void Append(Ndr value)
        {
            lock (ndrs)
            {
                ndrs.RemoveAll(n => string.Equals(n.Name, value.Name, StringComparison.OrdinalIgnoreCase));
                ndrs.Add(value);
            }
        }

        /// <summary>Adds the table, replacing one of the same name.</summary>
        public void Append(Tab table)
        {
            lock (tables)
            {
                tables.RemoveAll(t => string.Equals(t.Name, table.Name, StringComparison.OrdinalIgnoreCase));
                tables.Add(table);
            }
        }

        public void DeleteTable(string name)
        {
            lock (tables)
            {
                tables.RemoveAll(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>A copy of the object: its type, named values and data (tables are shared).</summary>
        public Obj Copy()
        {
            var copy = new Obj(Type);
            lock (ndrs)
            {
                foreach (var n in ndrs)
                {
                    copy.ndrs.Add(new Ndr(n.Name, n.Value));
                }
            }
            lock (tables)
            {
                copy.tables.AddRange(tables);
            }
            copy.Data = Data == null ? null : Data.Copy();
            return copy;
        }

        /// <summary>
        /// Copies the rows <paramref name="fromRow"/>..<paramref name="toRow"/>, points <paramref name="fromCol"/>..<paramref name="toCol"/>
        /// (0: the last point) of the source into this object's rows from <paramref name="destRow"/>, points from <paramref name="destCol"/>.
        /// </summary>
        public void CopyDataRow(Obj source, int fromRow, int toRow, int fromCol, int toCol, int destRow, int destCol)
        {
            var src = RequireData(source);
            var dst = RequireData(this);
            if (toCol == 0)
            {
                toCol = src.Cols;
            }
            for (var row = fromRow; row <= toRow; row++)
            {
                for (var col = fromCol; col <= toCol; col++)
                {
                    dst[destRow + row - fromRow, destCol + col - fromCol] = src[row, col];
                }
            }
        }

        /// <summary>Adds the other object's values, interpolated at this object's x values, to each value row.</summary>
        public void AddObj(Obj other)
        {
            Combine(other, 1.0);
        }

        /// <summary>Subtracts the other object's values, interpolated at this object's x values, from each value row.</summary>
        public void SubObj(Obj other)
        {
            Combine(other, -1.0);
        }

        /// <summary>Smallest and largest value of the row over all points.</summary>
        public bool GetDataMinMax(int row, ref double xMin, ref double xMax, ref double min, ref double max, ref int minIndex, ref int maxIndex)
        {
            return GetDataMinMax(row, double.NegativeInfinity, double.PositiveInfinity, ref xMin, ref xMax, ref min, ref max, ref minIndex, ref maxIndex);
        }

        /// <summary>
        /// Smallest and largest value of the row over the points whose x lies in [from, to], with their x values and
        /// (first) indices; false when no point lies in the range.
        /// </summary>
        public bool GetDataMinMax(int row, double from, double to, ref double xMin, ref double xMax, ref double min, ref double max, ref int minIndex, ref int maxIndex)
        {
            var data = RequireData(this);
            var found = false;
            for (var col = 1; col <= data.Cols; col++)
            {
                var x = data[0, col];
                if (x < from || x > to)
                {
                    continue;
                }
                var y = data[row, col];
                if (!found || y < min)
                {
                    min = y;
                    xMin = x;
                    minIndex = col;
                }
                if (!found || y > max)
                {
                    max = y;
                    xMax = x;
                    maxIndex = col;
                }
                found = true;
            }
            return found;
        }

        /// <summary>
        /// Least-squares fit of the other object's row <paramref name="yRow"/> over this object's row <paramref name="xRow"/>:
        /// y = K1 + K2 x (linear) or y = K1 + K2 x + K3 x² (polynomial), with the residual standard deviation, the
        /// coefficients' standard deviations and their confidence half-widths at <paramref name="confidencePercent"/>.
        /// Null when there are fewer points than coefficients.
        /// </summary>
        public RegressionResult DataRegression(int xRow, Obj yObj, int yRow, bool withStatistics, RegressionType type, bool useVariance, double confidencePercent)
        {
            var xData = RequireData(this);
            var yData = RequireData(yObj);
            var n = Math.Min(xData.Cols, yData.Cols);
            var order = type == RegressionType.Polynomial ? 2 : 1;
            if (n < order + 1)
            {
                return null;
            }
            var x = new double[n];
            var y = new double[n];
            for (var i = 0; i < n; i++)
            {
                x[i] = xData[xRow, i + 1];
                y[i] = yData[yRow, i + 1];
            }
            var design = Matrix<double>.Build.Dense(n, order + 1, (i, j) => Math.Pow(x[i], j));
            var normal = design.TransposeThisAndMultiply(design);
            if (Math.Abs(normal.Determinant()) < 1e-300)
            {
                return null;
            }
            var coefficients = normal.Solve(design.TransposeThisAndMultiply(Vector<double>.Build.Dense(y)));
            var residuals = Vector<double>.Build.Dense(y) - design * coefficients;
            var freedom = n - (order + 1);
            var sse = residuals.DotProduct(residuals);
            var stdDev = freedom > 0 ? Math.Sqrt(sse / freedom) : 0.0;
            var covariance = normal.Inverse() * (stdDev * stdDev);
            var t = freedom > 0 ? StudentT.InvCDF(0.0, 1.0, freedom, 0.5 + confidencePercent / 200.0) : 0.0;
            var meanY = y.Average();
            var sst = y.Sum(v => (v - meanY) * (v - meanY));

            var result = new RegressionResult();
            result.K1 = coefficients[0];
            result.K2 = coefficients[1];
            result.K3 = order > 1 ? coefficients[2] : 0.0;
            result.StdDev = stdDev;
            result.CorrCoeff = sst > 0 ? Math.Sign(result.K2) * Math.Sqrt(Math.Max(0.0, 1.0 - sse / sst)) : 0.0;
            result.StdDevK1 = Math.Sqrt(covariance[0, 0]);
            result.StdDevK2 = Math.Sqrt(covariance[1, 1]);
            result.RelStdDevK1 = result.K1 != 0 ? 100.0 * result.StdDevK1 / Math.Abs(result.K1) : 0.0;
            result.RelStdDevK2 = result.K2 != 0 ? 100.0 * result.StdDevK2 / Math.Abs(result.K2) : 0.0;
            result.tStdDevK1 = t * result.StdDevK1;
            result.tStdDevK2 = t * result.StdDevK2;
            return result;
        }

        /// <summary>
        /// Savitzky-Golay filter over each value row: a polynomial of <paramref name="degree"/> is fitted to
        /// <paramref name="filterLength"/> points around each point and its derivative of <paramref name="derivativeOrder"/>
        /// (0: the smoothed value) taken there.
        /// </summary>
        public void Derivative(int filterLength, int derivativeOrder, int degree)
        {
            var data = RequireData(this);
            var n = data.Cols;
            var length = Math.Min(filterLength, n);
            var fitDegree = Math.Min(degree, length - 1);
            if (length < 2 || derivativeOrder > fitDegree)
            {
                throw new DopFacadeException("Derivative: too few points for the filter");
            }
            var factorial = SpecialFunctions.Factorial(derivativeOrder);
            for (var row = 1; row <= data.YRows; row++)
            {
                var result = new double[n];
                for (var col = 1; col <= n; col++)
                {
                    var first = Math.Max(1, Math.Min(col - length / 2, n - length + 1));
                    var xs = new double[length];
                    var ys = new double[length];
                    for (var k = 0; k < length; k++)
                    {
                        xs[k] = data[0, first + k] - data[0, col];
                        ys[k] = data[row, first + k];
                    }
                    result[col - 1] = Fit.Polynomial(xs, ys, fitDegree)[derivativeOrder] * factorial;
                }
                for (var col = 1; col <= n; col++)
                {
                    data[row, col] = result[col - 1];
                }
            }
        }

        /// <summary>Natural cubic spline: each interval is divided into <paramref name="factor"/> parts.</summary>
        public void CalcSpline(int factor)
        {
            var data = RequireData(this);
            var n = data.Cols;
            if (factor <= 1 || n < 3)
            {
                return;
            }
            var x = Enumerable.Range(1, n).Select(c => data[0, c]).ToArray();
            var newCols = (n - 1) * factor + 1;
            var newX = new double[newCols];
            for (var i = 0; i < newCols; i++)
            {
                var interval = Math.Min(i / factor, n - 2);
                newX[i] = x[interval] + (x[interval + 1] - x[interval]) * (i - interval * factor) / factor;
            }
            var splined = new Dat(data.YRows, newCols);
            for (var i = 0; i < newCols; i++)
            {
                splined[0, i + 1] = newX[i];
            }
            for (var row = 1; row <= data.YRows; row++)
            {
                var spline = CubicSpline.InterpolateNatural(x, Enumerable.Range(1, n).Select(c => data[row, c]).ToArray());
                for (var i = 0; i < newCols; i++)
                {
                    splined[row, i + 1] = spline.Interpolate(newX[i]);
                }
            }
            Data = splined;
        }

        /// <summary>Maps the axis linearly so that <paramref name="from1"/> goes to <paramref name="from2"/> and <paramref name="to1"/> to <paramref name="to2"/>.</summary>
        public void Transform(TransformObjAxis axis, double from1, double to1, double from2, double to2)
        {
            var data = RequireData(this);
            var scale = to1 != from1 ? (to2 - from2) / (to1 - from1) : 1.0;
            var firstRow = axis == TransformObjAxis.Xaxis ? 0 : 1;
            var lastRow = axis == TransformObjAxis.Xaxis ? 0 : data.YRows;
            for (var row = firstRow; row <= lastRow; row++)
            {
                for (var col = 1; col <= data.Cols; col++)
                {
                    data[row, col] = from2 + (data[row, col] - from1) * scale;
                }
            }
        }

        private void Combine(Obj other, double sign)
        {
            var data = RequireData(this);
            var source = RequireData(other);
            for (var row = 1; row <= data.YRows; row++)
            {
                var sourceRow = Math.Min(row, source.YRows);
                for (var col = 1; col <= data.Cols; col++)
                {
                    data[row, col] += sign * source.Interpolate(sourceRow, data[0, col]);
                }
            }
        }

        private static Dat RequireData(Obj obj)
        {
            if (obj == null || obj.Data == null)
            {
                throw new DopFacadeException("Object has no data");
            }
            return obj.Data;
        }
    }
}
