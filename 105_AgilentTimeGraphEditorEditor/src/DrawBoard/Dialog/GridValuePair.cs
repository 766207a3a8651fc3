namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
    /// <summary>
    /// Working copy of one graph's time and value grid spacing. GridDialog edits it and copies it
    /// onto the graphs only in ok_Clicked.
    /// </summary>
    class GridValuePair
    {
        private int m_ID;
        private double m_valueGrid;
        private double m_timeGrid;

        internal GridValuePair(int id, double value, double time)
        {
            m_ID = id;
            m_valueGrid = value;
            m_timeGrid = time;
        }
        /// <summary>
        /// ID des Graphen
        /// </summary>
        internal int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Wertegitterabstand fuer den aktuellen Graphen
        /// </summary>
        internal double valueGrid
        {
            get { return m_valueGrid; }
            set { m_valueGrid = value; }
        }
        /// <summary>
        /// Zeitgitterabstand fuer den aktuellen Graphen
        /// </summary>
        internal double timeGrid
        {
            get { return m_timeGrid; }
            set { m_timeGrid = value; }
        }
    }
}
