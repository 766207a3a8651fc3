// Stand-in for the Infragistics appearance object: colours, font, image and alignment of a control or grid part.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public class Appearance
    {
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private object image;
        private HAlign textHAlign;
        private VAlign textVAlign;

        public Appearance()
        {
            FontData = new FontData(this);
        }

        /// <summary>An appearance of a layout's appearances, named by its key.</summary>
        public Appearance(string key, int id) : this()
        {
            Key = key;
        }

        public string Key { get; private set; }

        /// <summary>Raised when a property that a control shows changes.</summary>
        public event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        /// <summary>
        /// BackColor2 and the gradient, border, alpha and image alignment properties below are only
        /// stored in this stub. They raise no Changed and nothing draws them, whereas Infragistics
        /// paints gradients and borders from them.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public FontData FontData { get; private set; }
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public Alpha ImageAlpha { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }
        public TextTrimming TextTrimming { get; set; }

        /// <summary>Designer resources set the text alignment by name.</summary>
        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = string.IsNullOrEmpty(value) ? HAlign.Default : (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = string.IsNullOrEmpty(value) ? VAlign.Default : (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>Set by designer code beside ApplyResources; it carries no value.</summary>
        public string ForceApplyResources { get; set; }

        public void ResetBackColor()
        {
            BackColor = Color.Empty;
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Applies colours and font to a control; text alignment is left to the control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (!BackColor.IsEmpty)
                control.BackColor = BackColor;
            if (!ForeColor.IsEmpty)
                control.ForeColor = ForeColor;
            Font font = FontData.CreateFont(control.Font);
            if (font != null)
                control.Font = font;
        }

        internal ContentAlignment Alignment(ContentAlignment current)
        {
            int column = current.ToString().EndsWith("Left") ? 0 : current.ToString().EndsWith("Center") ? 1 : 2;
            int row = current.ToString().StartsWith("Top") ? 0 : current.ToString().StartsWith("Middle") ? 1 : 2;
            if (TextHAlign == HAlign.Left) column = 0;
            if (TextHAlign == HAlign.Center) column = 1;
            if (TextHAlign == HAlign.Right) column = 2;
            if (TextVAlign == VAlign.Top) row = 0;
            if (TextVAlign == VAlign.Middle) row = 1;
            if (TextVAlign == VAlign.Bottom) row = 2;
            return (ContentAlignment)(1 << (row * 4 + column));
        }
    }
}
