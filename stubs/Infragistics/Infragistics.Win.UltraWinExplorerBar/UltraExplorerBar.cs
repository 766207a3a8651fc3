// Stand-in for the Infragistics explorer bar: a panel that stacks its visible groups, each a header button over its container.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 22;
        private readonly Dictionary<UltraExplorerBarGroup, Button> headers = new Dictionary<UltraExplorerBarGroup, Button>();
        private UltraExplorerBarGroup selectedGroup;

        public UltraExplorerBar()
        {
            Groups = new GroupsCollection(this);
            GroupSettings = new UltraExplorerBarGroupSettings();
            Appearance = new Appearance();
            AutoScroll = true;
        }

        public GroupsCollection Groups { get; private set; }
        public UltraExplorerBarGroupSettings GroupSettings { get; private set; }
        public Appearance Appearance { get; set; }
        public UltraExplorerBarStyle Style { get; set; }
        /// <summary>
        /// AnimationEnabled and AnimationSpeed are only stored here, so groups open and close at
        /// once, whereas Infragistics can animate group expansion.
        /// </summary>
        public bool AnimationEnabled { get; set; }
        public AnimationSpeed AnimationSpeed { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        public bool NavigationAllowGroupReorder { get; set; }
        public string SettingsKey { get; set; }

        /// <summary>The group whose container a list bar shows; the first visible group until one is picked.</summary>
        public UltraExplorerBarGroup SelectedGroup
        {
            get
            {
                if (selectedGroup != null && Groups.Contains(selectedGroup) && selectedGroup.Visible)
                    return selectedGroup;
                foreach (UltraExplorerBarGroup group in Groups)
                    if (group.Visible)
                        return group;
                return null;
            }
            set
            {
                selectedGroup = value;
                PerformLayout();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int width = ClientSize.Width;
            int y = AutoScrollPosition.Y;
            // NavigationPane gets the same stacked layout as Listbar here, unlike Infragistics,
            // which puts its group buttons below the selected group's content.
            bool listbar = Style != UltraExplorerBarStyle.ExplorerBar;
            UltraExplorerBarGroup selected = SelectedGroup;
            int visibleCount = 0;
            foreach (UltraExplorerBarGroup group in Groups)
                if (group.Visible)
                    visibleCount++;
            foreach (UltraExplorerBarGroup group in Groups)
            {
                Button header = HeaderOf(group);
                header.Visible = group.Visible;
                bool open = group.Visible && (listbar ? group == selected : group.Expanded);
                if (group.Container != null)
                    group.Container.Visible = open;
                if (!group.Visible)
                    continue;
                header.Text = group.Text;
                header.SetBounds(0, y, width, HeaderHeight);
                y += HeaderHeight;
                if (open && group.Container != null)
                {
                    int height = listbar ? System.Math.Max(group.Container.Height, ClientSize.Height - visibleCount * HeaderHeight) : group.Container.Height;
                    group.Container.SetBounds(0, y, width, height);
                    y += height;
                }
            }
        }

        private Button HeaderOf(UltraExplorerBarGroup group)
        {
            Button header;
            if (!headers.TryGetValue(group, out header))
            {
                // Headers are ordinary Button child controls in this stub, whereas the
                // Infragistics control paints its group headers itself.
                header = new Button { TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, TabStop = false };
                header.Click += (s, e) =>
                {
                    if (Style == UltraExplorerBarStyle.ExplorerBar)
                        group.Expanded = !group.Expanded;
                    else
                        SelectedGroup = group;
                };
                headers.Add(group, header);
                Controls.Add(header);
            }
            return header;
        }
    }
}
