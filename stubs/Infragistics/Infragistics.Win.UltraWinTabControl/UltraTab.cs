// Stand-in for the Infragistics tab: the caption and key of a tab page.
namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTab
    {
        private string text = string.Empty;
        private UltraTabPageControl tabPage;

        public UltraTab()
        {
        }

        public UltraTab(string key, string text)
        {
            Key = key;
            Text = text;
        }

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                if (tabPage != null)
                    tabPage.Text = text;
            }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (value != null)
                {
                    value.Tab = this;
                    value.Text = text;
                }
            }
        }

        /// <summary>The tab control that shows this tab.</summary>
        internal UltraTabControl Control { get; set; }
    }
}
