using System;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// Entry for the ZoomStack
    /// </summary>
    public class ZoomStackEntry
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="z">Zoomobject</param>
        /// <param name="TimeFrom">start time before the zoomTool was used</param>
        /// <param name="TimeTo">end time before the zoomTool was used</param>
        public ZoomStackEntry(zoom z, Double TimeFrom, Double TimeTo)
        {
            // The zoom object is stored by reference, so later mutation of it also changes this
            // entry.
            m_zoom = z;
            m_timeFrom = TimeFrom;
            m_timeTo = TimeTo;
        }

        /// <summary>
        /// holds zoom information of the graphs before the zoomTool was used
        /// </summary>
        zoom m_zoom;
        public zoom Zoom
        {
            get { return m_zoom; }
        }

        /// <summary>
        /// holds data information of the graphs before the zoomTool was used
        /// </summary>
        Double m_timeFrom;
        public Double TimeFrom
        {
            get { return m_timeFrom; }
        }

        /// <summary>
        /// holds data information of the graphs before the zoomTool was used
        /// </summary>
        double m_timeTo;
        public Double TimeTo
        {
            get { return m_timeTo; }
        }
    }
}
