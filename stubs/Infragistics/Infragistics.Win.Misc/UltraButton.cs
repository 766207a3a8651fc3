// Stand-in for the Infragistics button: a Button that shows its appearance's colours, font, alignment and image.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button, ISupportInitialize
    {
        private Appearance appearance;

        public UltraButton()
        {
            Appearance = new Appearance();
            HotTrackAppearance = new Appearance();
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

        /// <summary>
        /// Only kept: this stub never shows the hot-track appearance while the mouse is over the
        /// button, unlike Infragistics, which does.
        /// </summary>
        public Appearance HotTrackAppearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool AcceptsFocus { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; }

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
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }
}
