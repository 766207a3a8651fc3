/*
 * Draws a signal sampled at unevenly spaced X positions as a polyline in a plot pane. The
 * constructor keeps both arrays and builds a data bounding box from the first and last X and the
 * smallest and largest Y. Draw sends each point through the active transformation and the pane's
 * coordinate converter and joins neighbouring points with straight segments. The pen width follows
 * the selection state, and the hint object takes its colour from the same Color field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using System.Drawing.Drawing2D;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;


namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public class NonEquidistantSignalObject : GraphBaseObjectWithHint
    {
        private double[] m_xArray;
        private double[] m_yArray;
        private Pen m_pen = new Pen(Color.Black);
        public Color Color;
        public float Width;
        public float SelectedWidth;

        #region Public Members for CommonPlotControl Integration

        //----------------- BEGIN COMMON PLOT CONTROL INTEGRATION -------------------

        public NonEquidistantSignalObject(double[] xArray, double[] yArray)
        {
            // A default Color has all ARGB components zero, so the segments are drawn fully
            // transparent until the caller assigns Color.
            Color = new Color();
            Width = 1;
            SelectedWidth = 2;
            m_xArray = xArray;
            m_yArray = yArray;

            // calc bounding box
            double left = m_xArray[0];
            // The left and right edges come only from the first and last X, so the box fits only
            // when xArray is in ascending order, and an empty xArray throws when indexed.
            double right = m_xArray[m_xArray.Length - 1];
            // Starting from positive and negative infinity lets the first Y replace both bounds;
            // with an empty yArray the box keeps these infinite values.
            double min = double.PositiveInfinity;
            double max = double.NegativeInfinity;
            for (int i = 0; i < m_yArray.Length; i++)
            {
                if (m_yArray[i] < min)
                    min = m_yArray[i];
                if (m_yArray[i] > max)
                    max = m_yArray[i];
            }
            m_transformationHandler.DataBoundingBox = new BoundingBox2D(left, min, right, max);
        }

        #endregion Public Members for Integration

        #region Drawing Functions

        public override void Draw(CommonPlotControl.Interfaces.IPaneManager paneManager, Graphics graphics)
        {
            // Smooth the drawing.
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            ICoordinateConverter cc = paneManager.CoordinateConverter;

            m_pen.Color = Color;
            // m_selected comes from the base class; a selected signal is drawn with SelectedWidth
            // (2 by default) instead of Width (1).
            m_pen.Width = m_selected ? SelectedWidth : Width;
            // Starting at 1 draws segment i from point i-1 to point i, so n points give n-1
            // segments and a single point draws nothing. yArray must be at least as long as
            // xArray.
            for (int i = 1; i < m_xArray.Length; i++)
            {
                graphics.DrawLine(m_pen,
                    cc.PhysicalToControl(ActiveTransformationHandler.Transform(m_xArray[i - 1], m_yArray[i - 1])),
                    cc.PhysicalToControl(ActiveTransformationHandler.Transform(m_xArray[i], m_yArray[i])));
            }

        }

        #endregion Drawing Functions


        #region Data Selection Functions

        /// <summary>
        /// Returns the index of the last value, which is still lower that value
        /// </summary>
        /// <param name="data">Array</param>
        /// <param name="value">Value</param>
        /// <returns>Array Index</returns>
        private int GetStartIndex(double[] data, double value)
        {
            // Example: data {1, 2, 3, 4} with value 2.5 gives 1; if no element is below value, or
            // data is empty, the result stays 0.
            int startIndex = 0;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] >= value)  //increasing order
                    break;
                startIndex = i;
            }
            return startIndex;
        }

        /// <summary>
        /// Returns the index of the first value, which is higher that value
        /// </summary>
        /// <param name="data">Array</param>
        /// <param name="value">Value</param>
        /// <returns>Array Index</returns>
        private int GetEndIndex(double[] data, double value)
        {
            // Scanning from the end, data {1, 2, 3, 4} with value 2.5 gives 2; if no element is
            // above value the result is the last index, and empty data gives -1.
            int endIndex = data.Length - 1;
            for (int i = data.Length - 1; i >= 0; i--)
            {
                if (data[i] <= value) //decreasing order
                    break;
                endIndex = i;
            }
            return endIndex;
        }

        #endregion Data Selection Functions

        public override void CreateHintObject()
        {
            // Each call builds a new HintObject and copies Description, Hint and Color as they are
            // at that moment, so later changes need another call.
            m_hintObject = new HintObject();
            m_hintObject.Active = true;
            m_hintObject.Description = Description;
            m_hintObject.Hint = Hint;
            m_hintObject.Color = Color;
        }

        public override Cursor CheckForCustomCursor(IPaneManager paneManager, ISelectionBuffer selectionBuffer)
        {
            // Returns the cross cursor whatever the pointer position.
            return Cursors.Cross;
        }
    }
}
