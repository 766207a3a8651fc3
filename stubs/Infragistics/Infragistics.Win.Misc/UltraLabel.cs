// Stand-in for the Infragistics label: a Label that shows its appearance's colours, font, alignment and image.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label, ISupportInitialize
    {
        private Appearance appearance;
        private bool wrapText = true;

        public UltraLabel()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                appearance.Changed += (s, e) => ShowAppearance();
                ShowAppearance();
            }
        }

        public AlphaBlendMode AlphaBlendMode { get; set; }
        public bool UseAppStyling { get; set; }

        /// <summary>Without wrapping, text that does not fit ends in an ellipsis.</summary>
        public bool WrapText
        {
            get { return wrapText; }
            set { wrapText = value; AutoEllipsis = !value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void ShowAppearance()
        {
            appearance.ApplyTo(this);
            TextAlign = appearance.Alignment(TextAlign);
            if (appearance.Image is Image)
            {
                Image = (Image)appearance.Image;
                ImageAlign = ContentAlignment.MiddleLeft;
            }
        }
    }
}
