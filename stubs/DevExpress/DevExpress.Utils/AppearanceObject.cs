// Stand-in for the DevExpress appearance settings: the font (and colours) of the control they belong to, or settings of their own.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;
        private Color backColor;
        private Color foreColor;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
        }

        public AppearanceObject(Control owner)
            : this()
        {
            this.owner = owner;
        }

        public Font Font
        {
            get { return owner != null ? owner.Font : font; }
            set
            {
                // Setting Font, BackColor or ForeColor here leaves Options as it is, unlike
                // DevExpress, which turns on the matching Use option when one of these is set.
                font = value;
                if (owner != null) owner.Font = value;
            }
        }

        public Color BackColor
        {
            get { return owner != null ? owner.BackColor : backColor; }
            set
            {
                backColor = value;
                if (owner != null) owner.BackColor = value;
            }
        }

        public Color ForeColor
        {
            get { return owner != null ? owner.ForeColor : foreColor; }
            set
            {
                foreColor = value;
                if (owner != null) owner.ForeColor = value;
            }
        }

        public Color BackColor2 { get; set; }

        public LinearGradientMode GradientMode { get; set; }

        public AppearanceOptions Options { get; private set; }
    }
}
