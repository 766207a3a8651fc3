// Stand-in for the Infragistics explorer bar group: a captioned, keyed section that shows its container.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroup
    {
        private string text = string.Empty;
        private bool visible = true;
        private bool expanded = true;
        private UltraExplorerBarContainerControl container;

        public UltraExplorerBarGroup()
        {
        }

        public UltraExplorerBarGroup(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        /// <summary>Set by designer code beside ApplyResources; it carries no value.</summary>
        public string ForceApplyResources { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Changed(); }
        }

        public UltraExplorerBarContainerControl Container
        {
            get { return container; }
            set { container = value; Changed(); }
        }

        public bool Selected
        {
            get { return Bar != null && Bar.SelectedGroup == this; }
            set
            {
                if (value && Bar != null)
                    Bar.SelectedGroup = this;
            }
        }

        internal UltraExplorerBar Bar { get; set; }

        private void Changed()
        {
            if (Bar != null)
                Bar.PerformLayout();
        }
    }
}
