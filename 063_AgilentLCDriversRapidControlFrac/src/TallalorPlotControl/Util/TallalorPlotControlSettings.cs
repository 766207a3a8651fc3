/*
 * A plain data holder for ten plot control display options. The setters store values with no
 * checks or side effects, and the copy constructor duplicates another instance property by
 * property.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Util
{
    /// <summary>
    /// Helper class which allows keeping and restoring of parameters of TallalorLinePlotControls.
    /// </summary>
    public class TallalorPlotControlSettings
    {
        #region Member Variables
        /// <summary>
        /// Starts at the default value of ScaleMode. Stacked, both axis-link flags, ShowHints and
        /// ShowLegend all start false.
        /// </summary>
        private ScaleMode m_scaleMode;
        private bool m_stacked;
        private bool m_linkXAxis;
        private bool m_linkYAxis;
        private bool m_showHints;
        private bool m_showLegend;
        /// <summary>
        /// Axis annotations are on by default, unlike the other flags.
        /// </summary>
        private bool m_showAxisAnnotations = true;
        private TallalorPlotControl.LegendMode m_legendMode = TallalorPlotControl.LegendMode.LeftNonOverlaid;
        /// <summary>
        /// Rows and columns both default to one. Any int is accepted, including zero or negative
        /// counts, because this class does not range-check them.
        /// </summary>
        private int m_numberOfVisibleRows = 1;
        private int m_numberOfVisibleCols = 1;
        #endregion

        #region Properties
        public ScaleMode ScaleMode
        {
            get { return m_scaleMode; }
            set { m_scaleMode = value; }
        }
        public bool Stacked
        {
            get { return m_stacked; }
            set { m_stacked = value; }
        }
        public bool LinkXAxis
        {
            get { return m_linkXAxis; }
            set { m_linkXAxis = value; }
        }
        public bool LinkYAxis
        {
            get { return m_linkYAxis; }
            set { m_linkYAxis = value; }
        }
        public bool ShowHints
        {
            get { return m_showHints; }
            set { m_showHints = value; }
        }
        public bool ShowLegend
        {
            get { return m_showLegend; }
            set { m_showLegend = value; }
        }
        public bool ShowAxisAnnotations
        {
            get { return m_showAxisAnnotations; }
            set { m_showAxisAnnotations = value; }
        }
        public TallalorPlotControl.LegendMode LegendMode
        {
            get { return m_legendMode; }
            set { m_legendMode = value; }
        }
        public int NumberOfVisibleRows
        {
            get { return m_numberOfVisibleRows; }
            set { m_numberOfVisibleRows = value; }
        }
        public int NumberOfVisibleCols
        {
            get { return m_numberOfVisibleCols; }
            set { m_numberOfVisibleCols = value; }
        }
        #endregion

        #region Constructors
        public TallalorPlotControlSettings()
        {
        }

        /// <summary>
        /// Copies all ten properties from settings, which must not be null, since the first read
        /// would throw a NullReferenceException. Afterwards, setting a property on either instance
        /// does not change the other, because each setter only replaces its own field.
        /// </summary>
        public TallalorPlotControlSettings(
            TallalorPlotControlSettings settings)
        {
            ScaleMode = settings.ScaleMode;
            Stacked = settings.Stacked;
            LinkXAxis = settings.LinkXAxis;
            LinkYAxis = settings.LinkYAxis;
            ShowHints = settings.ShowHints;
            ShowAxisAnnotations = settings.ShowAxisAnnotations;
            ShowLegend = settings.ShowLegend;
            LegendMode = settings.LegendMode;
            NumberOfVisibleRows = settings.NumberOfVisibleRows;
            NumberOfVisibleCols = settings.NumberOfVisibleCols;
        }
        #endregion

    }
}
