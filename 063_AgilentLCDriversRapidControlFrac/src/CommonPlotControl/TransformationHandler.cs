using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl
{
    /// <summary>
    /// The transformation of a graph object's data into the pane: a scale and an offset per axis
    /// that map the data bounding box onto the box the object is stacked or scaled to.
    /// </summary>
    public class TransformationHandler : IObjectTransformation
    {
        private double m_scaleX = 1;
        private double m_scaleY = 1;
        private double m_offsetX;
        private double m_offsetY;

        /// <summary>
        /// The box of the object's data; null for an object without one.
        /// </summary>
        public BoundingBox2D DataBoundingBox { get; set; }

        public bool HasBoundingBox
        {
            get { return DataBoundingBox != null; }
        }

        /// <summary>
        /// The data box as the transformation places it.
        /// </summary>
        public BoundingBox2D TransformedBoundingBox
        {
            get
            {
                if (DataBoundingBox == null)
                    return null;
                return new BoundingBox2D(Transform(DataBoundingBox.Min), Transform(DataBoundingBox.Max));
            }
        }

        /// <summary>
        /// Back to the identity: the data is shown as it is.
        /// </summary>
        public void Reset()
        {
            m_scaleX = m_scaleY = 1;
            m_offsetX = m_offsetY = 0;
        }

        /// <summary>
        /// Maps the data box onto the target box.
        /// </summary>
        public void ApplyTransform(BoundingBox2D target)
        {
            ApplyTransform(new Range(target.Min.X, target.Max.X), new Range(target.Min.Y, target.Max.Y));
        }

        /// <summary>
        /// Maps the data box onto the target ranges; an axis on which the data has no extent is
        /// only moved.
        /// </summary>
        public void ApplyTransform(Range xRange, Range yRange)
        {
            if (DataBoundingBox == null)
                return;
            Fit(DataBoundingBox.Min.X, DataBoundingBox.Max.X, xRange, out m_scaleX, out m_offsetX);
            Fit(DataBoundingBox.Min.Y, DataBoundingBox.Max.Y, yRange, out m_scaleY, out m_offsetY);
        }

        private static void Fit(double min, double max, Range target, out double scale, out double offset)
        {
            scale = max > min ? (target.Max - target.Min) / (max - min) : 1;
            offset = target.Min - scale * min;
        }

        public double TransformX(double x)
        {
            return m_offsetX + m_scaleX * x;
        }

        public double TransformY(double y)
        {
            return m_offsetY + m_scaleY * y;
        }

        public Point2D Transform(double x, double y)
        {
            return new Point2D(TransformX(x), TransformY(y));
        }

        public Point2D Transform(Point2D point)
        {
            return Transform(point.X, point.Y);
        }

        public double InverseTransformX(double x)
        {
            return (x - m_offsetX) / m_scaleX;
        }

        public double InverseTransformY(double y)
        {
            return (y - m_offsetY) / m_scaleY;
        }

        public Point2D InverseTransform(double x, double y)
        {
            return new Point2D(InverseTransformX(x), InverseTransformY(y));
        }

        public Point2D InverseTransform(Point2D point)
        {
            return InverseTransform(point.X, point.Y);
        }
    }
}
