// Stand-in for the Infragistics group box: a GroupBox with the border style and header appearance the code sets.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance appearance;
        private Appearance headerAppearance;

        public UltraGroupBox()
        {
            Appearance = new Appearance();
            HeaderAppearance = new Appearance();
            ContentPadding = new GroupBoxContentPadding(this);
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                appearance.Changed += (s, e) => ShowBackColor();
                ShowBackColor();
            }
        }

        /// <summary>The caption's appearance (kept; the caption is drawn in the group box's own font, which its contents share).</summary>
        public Appearance HeaderAppearance
        {
            get { return headerAppearance; }
            set { headerAppearance = value ?? new Appearance(); }
        }

        public GroupBoxBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public bool UseAppStyling { get; set; }

        /// <summary>The room between the border and the contents.</summary>
        public GroupBoxContentPadding ContentPadding { get; private set; }

        private void ShowBackColor()
        {
            if (!appearance.BackColor.IsEmpty)
                BackColor = appearance.BackColor;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
