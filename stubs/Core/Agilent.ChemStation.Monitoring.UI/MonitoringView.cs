// Stand-in for the monitoring view of the core-hosted application: a window that lists the running monitors while it is shown.
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.Monitoring;

namespace Agilent.ChemStation.Monitoring.UI
{
    public class MonitoringView : Form, IMonitoringView
    {
        private readonly ListBox monitorList = new ListBox { Dock = DockStyle.Fill };

        public MonitoringView()
        {
            Text = "Monitoring";
            Controls.Add(monitorList);
            VisibleChanged += (sender, e) =>
            {
                if (Visible)
                {
                    monitorList.DataSource = MonitoringManager.Monitors.Select(m => m.Description).ToList();
                }
            };
        }
    }
}
