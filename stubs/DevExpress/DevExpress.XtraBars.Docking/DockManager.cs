// Stand-in for the DevExpress dock manager: puts its root panels into its form and makes new panels.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        private readonly List<DockPanel> rootPanels = new List<DockPanel>();
        private readonly List<DockPanel> panels = new List<DockPanel>();
        private readonly List<string> topZIndexControls = new List<string>();

        public DockManager()
        {
            DockingOptions = new DockingOptions();
        }

        public BarAndDockingController Controller { get; set; }

        public DockingOptions DockingOptions { get; private set; }

        public ContainerControl Form { get; set; }

        public List<DockPanel> RootPanels
        {
            get { return rootPanels; }
        }

        /// <summary>All panels of this manager.</summary>
        public List<DockPanel> Panels
        {
            get { return panels; }
        }

        public List<string> TopZIndexControls
        {
            get { return topZIndexControls; }
        }

        public DockPanel AddPanel(DockingStyle style)
        {
            // The new panel goes only into Panels and not into RootPanels, unlike DevExpress,
            // where a panel added to the form is one of its root panels.
            var panel = new DockPanel { Dock = style };
            panels.Add(panel);
            if (Form != null)
            {
                Form.Controls.Add(panel);
            }
            return panel;
        }

        public void RemovePanel(DockPanel panel)
        {
            panels.Remove(panel);
            if (panel.Parent != null)
            {
                panel.Parent.Controls.Remove(panel);
            }
            panel.Dispose();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (var panel in rootPanels)
            {
                if (!panels.Contains(panel))
                {
                    panels.Add(panel);
                }
            }
        }
    }
}
