namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// The instrument status dashboard of the host, when there is one: it holds the control shown
    /// in the dashboard. Instance stays null, as no host of this build creates a dashboard, and the
    /// module adapters then use their own status panels instead. The control is a WPF element; it
    /// is held as an object so that this class loads where WPF is not available.
    /// </summary>
    internal class DashboardAdapter
    {
        private DashboardAdapter()
        {
        }

        public static DashboardAdapter Instance { get; private set; }

        public object DashboardControl { get; set; }
    }
}
