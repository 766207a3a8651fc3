// Stand-in for the Infragistics room between a group box's border and its contents.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class GroupBoxContentPadding
    {
        private readonly Control owner;

        internal GroupBoxContentPadding(Control owner)
        {
            this.owner = owner;
        }

        public int Left
        {
            get { return owner.Padding.Left; }
            set { Padding padding = owner.Padding; padding.Left = value; owner.Padding = padding; }
        }

        public int Top
        {
            get { return owner.Padding.Top; }
            set { Padding padding = owner.Padding; padding.Top = value; owner.Padding = padding; }
        }

        public int Right
        {
            get { return owner.Padding.Right; }
            set { Padding padding = owner.Padding; padding.Right = value; owner.Padding = padding; }
        }

        public int Bottom
        {
            get { return owner.Padding.Bottom; }
            set { Padding padding = owner.Padding; padding.Bottom = value; owner.Padding = padding; }
        }
    }
}
