// Stand-in for the DevExpress bar manager: puts its bars into the dock areas of its form (bottom bars at the bottom, the first added lowest) and tracks the active in-place editor.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();

        public BarManager()
        {
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public bool AllowCustomization { get; set; }

        public bool AllowQuickCustomization { get; set; }

        public List<Bar> Bars
        {
            get { return bars; }
        }

        public BarAndDockingController Controller { get; set; }

        public List<BarDockControl> DockControls
        {
            get { return dockControls; }
        }

        public DockManager DockManager { get; set; }

        public Control Form { get; set; }

        public ImageList Images { get; set; }

        public List<BarItem> Items
        {
            get { return items; }
        }

        public int MaxItemId { get; set; }

        public List<RepositoryItem> RepositoryItems
        {
            get { return repositoryItems; }
        }

        public Bar StatusBar { get; set; }

        /// <summary>The link whose in-place editor has the focus, or null.</summary>
        public BarItemLink ActiveEditItemLink { get; internal set; }

        public event KeyEventHandler EditorKeyUp;

        public void BeginInit()
        {
        }

        /// <summary>Docks the dock areas (top, bottom, left, right as added) and the bars into them.</summary>
        public void EndInit()
        {
            var edges = new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            // Each dock area takes its edge from its place in DockControls (top, bottom, left,
            // right), overwriting any Dock set before EndInit, and a fifth or later area keeps its
            // own Dock; DevExpress places each BarDockControl by the Dock it was given.
            for (var i = 0; i < dockControls.Count && i < edges.Length; i++)
            {
                dockControls[i].Dock = edges[i];
            }
            foreach (var bar in bars.OrderByDescending(b => b.DockRow))
            {
                bar.Build(this);
                var area = AreaFor(bar.DockStyle);
                if (area != null)
                {
                    ((ToolStrip)bar).Dock = area.Dock == DockStyle.Left || area.Dock == DockStyle.Right ? DockStyle.Left : DockStyle.Top;
                    area.Controls.Add(bar);
                }
            }
        }

        internal void OnEditorKeyUp(object sender, KeyEventArgs e)
        {
            var handler = EditorKeyUp;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        private BarDockControl AreaFor(BarDockStyle style)
        {
            var edge = style == BarDockStyle.Top ? DockStyle.Top : style == BarDockStyle.Bottom ? DockStyle.Bottom
                : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.None;
            return dockControls.FirstOrDefault(d => d.Dock == edge);
        }
    }
}
