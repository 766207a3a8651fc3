// Stand-in for a DevExpress bar: a WinForms tool strip showing the linked items, docked by its bar manager.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar : ToolStrip
    {
        private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();

        public Bar()
        {
            OptionsBar = new BarOptions();
            GripStyle = ToolStripGripStyle.Hidden;
            base.Dock = System.Windows.Forms.DockStyle.Top;
        }

        public string BarName { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public new BarDockStyle DockStyle { get; set; }

        public Size FloatSize { get; set; }

        public BarOptions OptionsBar { get; private set; }

        public List<LinkPersistInfo> LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }

        /// <summary>Creates the tool strip items of the links.</summary>
        internal void Build(BarManager manager)
        {
            Items.Clear();
            foreach (var info in linksPersistInfo)
            {
                info.Item.Manager = manager;
                Items.Add(info.Item.CreateLink(info).View);
            }
            Visible = !OptionsBar.Hidden;
        }
    }
}
