using System;
using System.Drawing;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// To be found in mouseTable of Inputwindow, stores informations to interpret mouseinteractions
    /// </summary>
    public class MouseTableRecord
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="Location">Location of mouse event</param>
        public MouseTableRecord(Point Location)
        {
            // The defaults -1 and -2 mark a plain board hit with no graph and no point. Callers
            // distinguish these values.
            m_type = MouseRecordType.Board;
            m_graphID = -1;
            m_pointIndex = -2;
            m_anchor = AnchorNum.noAnchor;

            m_location = Location;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">type of the mouse event</param>
        /// <param name="GraphID">graph id on which the mouse event happened</param>
        /// <param name="pointIndex">index of the point where it happened</param>
        /// <param name="Location">absolut (relativ to Diag) location of mouse event</param>
        public MouseTableRecord(MouseRecordType type, int GraphID, int pointIndex, Point Location)
        {
            m_type = type;
            m_graphID = GraphID;
            m_pointIndex = pointIndex;
            m_location = Location;
            m_anchor = AnchorNum.noAnchor;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">type of the mouse event</param>
        /// <param name="GraphID">graph id on which the mouse event happened</param>
        /// <param name="pointIndex">index of the point where it happened</param>
        /// <param name="Anchor">anchornumber: anchor of a point that is</param>
        /// <param name="Location">absolut (relativ to Diag) location of mouse event</param>
        public MouseTableRecord(MouseRecordType type, int GraphID, int pointIndex, AnchorNum Anchor, Point Location)
        {
            m_type = type;
            m_graphID = GraphID;
            m_pointIndex = pointIndex;
            m_location = Location;
            m_anchor = Anchor;
        }

        /// <summary>
        /// location of mouse event
        /// </summary>
        Point m_location = new Point();
        public Point Location
        {
            get
            {
                return m_location;
            }
        }

        /// <summary>
        /// graph id on which the mouse event happened
        /// </summary>
        int m_graphID;
        public int GraphID
        {
            get
            {
                return m_graphID;
            }
            set
            {
                m_graphID = value;
            }
        }

        /// <summary>
        /// type of the mouse event
        /// </summary>
        MouseRecordType m_type;
        public MouseRecordType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
            }
        }

        /// <summary>
        /// index of the point where it happened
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
        /// anchornumber: anchors of a point (the thing that is used to make a point curvy... or something like it)
        /// </summary>
        AnchorNum m_anchor;
        public AnchorNum Anchor
        {
            get
            {
                return m_anchor;
            }
            set
            {
                m_anchor = value;
            }
        }
    }
}
