// Stand-in for the Infragistics picture box: a PictureBox that scales its image when asked.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox
    {
        private UIElementBorderStyle borderStyle;
        private ScaleImage scaleImage;

        public UltraPictureBox()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; set; }
        public Color BorderShadowColor { get; set; }
        public int BorderShadowDepth { get; set; }
        public Color ImageTransparentColor { get; set; }
        public bool UseAppStyling { get; set; }

        /// <summary>The image shown; designer resources give it as an object.</summary>
        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }

        /// <summary>The space around the image, given as its width and height.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public ScaleImage ScaleImage
        {
            get { return scaleImage; }
            set { scaleImage = value; SizeMode = value == ScaleImage.Always ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage; }
        }
    }
}
