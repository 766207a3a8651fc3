using System;
using System.Drawing;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// Holds a position of a marked point in percentage to a reference rectangle
    /// </summary>
    public class MarkedPoint
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="GraphID">Id of the graph on which the point sits</param>
        /// <param name="PointIndex">index of the point in the graph</param>
        /// <param name="WidthDistanceLeft">horizontal position in percentage relativ to the left corner of the reference rect</param>
        /// <param name="HeightDistanceLeft">vertical icoordinates in percentage relativ to the left corner of the reference rect</param>
        /// <param name="WidthDistanceRight">horizontal coordinates in percentage relativ to the right corner of the reference rect</param>
        /// <param name="HeightDistanceRight">vertical coordinates in percentage relativ to the right corner of the reference rect</param>
        /// <param name="refRect">reference rectangle holding the size and location</param>
        public MarkedPoint(int GraphID, int PointIndex, Double WidthDistanceLeft, Double HeightDistanceLeft, Double WidthDistanceRight, Double HeightDistanceRight, Rectangle refRect)
        {
            m_graphID = GraphID;
            m_pointIndex = PointIndex;

            m_refRect = refRect;

            m_xPercentLeft = WidthDistanceLeft;
            m_yPercentLeft = HeightDistanceLeft;
            m_xPercentRight = WidthDistanceRight;
            m_yPercentRight = HeightDistanceRight;
        }

        /// <summary>
        /// Id of the graph on which the point sits
        /// </summary>
        int m_graphID;
        public int GraphID
        {
            get 
            { 
                return m_graphID; 
            }
        }

        /// <summary>
        /// index of the point in the graph
        /// </summary>
        int m_pointIndex;
        public int PointIndex
        {
            get 
            { 
                return m_pointIndex; 
            }
            set
            {
                m_pointIndex = value;
            }
        }

        /// <summary>
        /// reference rectangle holding the size and location
        /// </summary>
        Rectangle m_refRect;
        public Rectangle refRectangel
        {
            set
            {
                m_refRect = value;
            }
        }

        Double m_xPercentLeft;
        Double m_yPercentLeft;
        Double m_xPercentRight;
        Double m_yPercentRight;
          
        /// <summary>
        /// Gets a value in the Coordinate System.
        /// If you want to get the value near the left corner of the reference rect set leftToRight to true.
        /// </summary>
        /// <param name="rectFrom">upper left</param>
        /// <param name="rectTo">lower right</param>
        /// <param name="refPoint">upper left point of refRectansle to don't get confused</param>
        /// <param name="leftToRight">use left- or rightcorner of refRectangle as base</param>
        /// <returns></returns>
        public PointF getLocation(PointF rectFrom, PointF rectTo, PointF refPoint, bool leftToRight)
        {
            // Width and height come from the passed rectangle, not the stored m_refRect, so a
            // percentage scales to whatever rectangle the caller supplies.
            float width = rectTo.X - rectFrom.X;
            float height = rectTo.Y - rectFrom.Y;

            float x = 0;
            float y = 0;

            if (leftToRight)
            {
                // For example, width 200 with xPercentLeft 25 places x 50 units right of
                // refPoint.X.
                x = (float)(refPoint.X + width / 100d * m_xPercentLeft);
                y = (float)(refPoint.Y + height / 100d * m_yPercentLeft);
            }
            else
            {
                x = (float)(refPoint.X + width / 100d * m_xPercentRight);
                y = (float)(refPoint.Y + height / 100d * m_yPercentRight);
            }

            return new PointF(x,y);
        }
    }
}
