/*
 * Describes margins to add around a 2D bounding box. GetExpandedBoundingBox returns a new box
 * grown by those margins, reading the four values either as absolute amounts in the box's own
 * units or as percentages of the box's width and height.
 */
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    public class BoundingBoxExpansion
    {
        /// <summary>
        /// Selects how the four margins are read: Absoulte uses them as given, and Relative treats
        /// each as a percent of the box size along its axis.
        /// </summary>
        public enum ExpansionMode
        {
            Absoulte,
            Relative
        }

        #region Properties

        public double Left
        {
            get;
            set;
        }
        public double Right
        {
            get;
            set;
        }
        public double Bottom
        {
            get;
            set;
        }
        public double Top
        {
            get;
            set;
        }
        public ExpansionMode Mode
        {
            get;
            set;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Zero margins in Relative mode, so the expanded box has the same bounds as the input.
        /// </summary>
        public BoundingBoxExpansion()
            : this(0, 0, 0, 0, ExpansionMode.Relative)
        {
        }

        public BoundingBoxExpansion(double bottom, double top, ExpansionMode mode)
            : this(0, 0, bottom, top, mode)
        {
        }

        public BoundingBoxExpansion(double left, double right, double bottom, double top, ExpansionMode mode)
        {
            Left = left;
            Right = right;
            Bottom = bottom;
            Top = top;
            Mode = mode;

        }

        #endregion

        #region Methods

        /// <summary>
        /// Left and right use the x size, and bottom and top use the y size. Example in Relative
        /// mode: a box of x 10..110, y 0..50 with Left 5 and Top 10 gives left 5 and top 5, so the
        /// result is x 5..110, y 0..55. Negative margins shrink the box. The input box is left
        /// unchanged, because a new one is returned.
        /// </summary>
        public BoundingBox2D GetExpandedBoundingBox(BoundingBox2D bbox)
        {
            double left = Left;
            double right = Right;
            double bottom = Bottom;
            double top = Top;
            if (Mode == ExpansionMode.Relative)
            {
                left = bbox.GetSize(0) * 0.01 * Left;
                right = bbox.GetSize(0) * 0.01 * Right;
                bottom = bbox.GetSize(1) * 0.01 * Bottom;
                top = bbox.GetSize(1) * 0.01 * Top;
            }
            return new BoundingBox2D(bbox.Min.X - left, bbox.Min.Y - bottom, bbox.Max.X + right, bbox.Max.Y + top);
        }

        #endregion
    }
}
