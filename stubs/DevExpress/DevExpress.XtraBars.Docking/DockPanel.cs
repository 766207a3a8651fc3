// Stand-in for a DevExpress dock panel: a WinForms panel with a caption, docked at an edge of its form, shown, hidden, or tabbed with other panels (the panels of a tab group share a tab control in their parent panel).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        private readonly Label caption = new Label();
        private DockingStyle dock = DockingStyle.Float;
        private DockVisibility visibility = DockVisibility.Visible;
        private DockPanel parentPanel;

        public DockPanel()
        {
            caption.Dock = System.Windows.Forms.DockStyle.Top;
            caption.Height = 20;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(caption);
            Options = new DockPanelOptions();
            Size = new Size(200, 200);
        }

        public Guid ID { get; set; }

        public bool FloatVertical { get; set; }

        public Size FloatSize { get; set; }

        public DockPanelOptions Options { get; private set; }

        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top
                    : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill
                    : System.Windows.Forms.DockStyle.None;
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                Visible = value != DockVisibility.Hidden;
            }
        }

        /// <summary>The panel of the tab group this panel belongs to, or null.</summary>
        public DockPanel ParentPanel
        {
            get { return parentPanel; }
        }

        public bool IsTab
        {
            get { return parentPanel != null; }
        }

        public bool Tabbed { get; set; }

        public void HideImmediately()
        {
            Visible = false;
        }

        /// <summary>Leaves the tab group (or dock) and floats on the form.</summary>
        public void MakeFloat()
        {
            LeaveGroup();
            // Only DockStyle.None is set here, so the panel stays in its parent. DevExpress
            // instead moves a floating panel into a separate floating form.
            Dock = DockingStyle.Float;
        }

        public void DockTo(DockingStyle style, int index)
        {
            LeaveGroup();
            Dock = style;
            if (Parent != null)
            {
                Parent.Controls.SetChildIndex(this, Math.Min(index, Parent.Controls.Count - 1));
            }
        }

        /// <summary>Joins the other panel's tab group.</summary>
        public void DockTo(DockPanel panel)
        {
            // In this stub this does the same as DockAsTab. In DevExpress, DockTo(DockPanel) puts
            // the two panels side by side in a split container, and only DockAsTab makes tabs.
            DockAsTab(panel);
        }

        public void DockAsTab(DockPanel panel)
        {
            LeaveGroup();
            var group = panel.parentPanel;
            if (group == null)
            {
                group = new DockPanel { Tabbed = true, Dock = panel.dock, Size = panel.Size };
                var host = panel.Parent;
                if (host != null)
                {
                    host.Controls.Add(group);
                    host.Controls.SetChildIndex(group, host.Controls.GetChildIndex(panel));
                }
                group.AddTab(panel);
            }
            group.AddTab(this);
        }

        private void AddTab(DockPanel panel)
        {
            var tabs = TabControl;
            if (tabs == null)
            {
                tabs = new TabControl { Dock = System.Windows.Forms.DockStyle.Fill };
                Controls.Add(tabs);
                tabs.BringToFront();
            }
            var page = new TabPage(panel.Text);
            panel.Dock = DockingStyle.Fill;
            page.Controls.Add(panel);
            tabs.TabPages.Add(page);
            panel.parentPanel = this;
        }

        private void LeaveGroup()
        {
            if (parentPanel == null)
            {
                return;
            }
            var page = Parent as TabPage;
            var host = parentPanel.Parent;
            if (page != null)
            {
                page.Controls.Remove(this);
                page.Parent.Controls.Remove(page);
            }
            if (host != null)
            {
                host.Controls.Add(this);
            }
            parentPanel = null;
        }

        private TabControl TabControl
        {
            get
            {
                foreach (Control control in Controls)
                {
                    if (control is TabControl)
                    {
                        return (TabControl)control;
                    }
                }
                return null;
            }
        }
    }
}
