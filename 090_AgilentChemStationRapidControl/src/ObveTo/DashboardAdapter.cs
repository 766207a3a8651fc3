using System;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// The instrument status dashboard of the host, when there is one: it holds the control shown
    /// in the dashboard. Instance stays null until the host creates the dashboard, and the module
    /// adapters then use their own status panels instead. The control is a WPF element; it is
    /// held as an object so that this class loads where WPF is not available.
    /// </summary>
    internal class DashboardAdapter
    {
        private object dashboardControl;

        private DashboardAdapter()
        {
        }

        public static DashboardAdapter Instance { get; private set; }

        public event EventHandler DashboardControlChanged;

        public object DashboardControl
        {
            get { return dashboardControl; }
            set
            {
                dashboardControl = value;
                var handler = DashboardControlChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Creates the dashboard (once) and returns it.</summary>
        public static DashboardAdapter Create()
        {
            if (Instance == null)
            {
                Instance = new DashboardAdapter();
            }
            return Instance;
        }

        public static void Release()
        {
            Instance = null;
        }
    }
}
