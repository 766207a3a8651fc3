// Stand-in for the Infragistics panel: a Panel whose client area holds the contents.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraPanel : Panel, ISupportInitialize
    {
        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; private set; }

        /// <summary>Scrolling happens in the client area.</summary>
        public new bool AutoScroll
        {
            get { return ClientArea.AutoScroll; }
            set { ClientArea.AutoScroll = value; }
        }

        public new System.Drawing.Size AutoScrollMinSize
        {
            get { return ClientArea.AutoScrollMinSize; }
            set { ClientArea.AutoScrollMinSize = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
