// Stand-in for the Infragistics tab control: a TabControl whose tabs carry keys and whose shared controls page is kept apart.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private UltraTab previous;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs { get; private set; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public new UltraTab SelectedTab
        {
            get
            {
                UltraTabPageControl page = base.SelectedTab as UltraTabPageControl;
                return page != null ? page.Tab : null;
            }
            set
            {
                if (value != null && value.TabPage != null)
                    base.SelectedTab = value.TabPage;
            }
        }

        /// <summary>Makes a tab's page one of the control's pages.</summary>
        internal void ShowTab(UltraTab tab)
        {
            if (tab.TabPage != null && !TabPages.Contains(tab.TabPage))
                TabPages.Add(tab.TabPage);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            UltraTab current = SelectedTab;
            if (SelectedTabChanged != null)
                SelectedTabChanged(this, new SelectedTabChangedEventArgs(current, previous));
            previous = current;
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new TabControls(this);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>The shared controls page is not a tab page: it is kept, not added.</summary>
        private class TabControls : ControlCollection
        {
            private readonly UltraTabControl owner;

            public TabControls(UltraTabControl owner) : base(owner)
            {
                this.owner = owner;
            }

            public override void Add(Control value)
            {
                UltraTabSharedControlsPage shared = value as UltraTabSharedControlsPage;
                // The shared page is only stored and is never added or shown, so its controls
                // appear on no tab. In Infragistics, controls on the shared controls page show on
                // every tab.
                if (shared != null)
                    owner.SharedControlsPage = shared;
                else
                    base.Add(value);
            }
        }
    }
}
