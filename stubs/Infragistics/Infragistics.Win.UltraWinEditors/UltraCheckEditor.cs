// Stand-in for the Infragistics check editor: a CheckBox that shows its appearance.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Appearance appearance;
        private EditCheckStyle style;

        public UltraCheckEditor()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                appearance.Changed += (s, e) => appearance.ApplyTo(this);
                appearance.ApplyTo(this);
            }
        }

        /// <summary>A button style shows the check box as a toggle button.</summary>
        public EditCheckStyle Style
        {
            get { return style; }
            set { style = value; base.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
