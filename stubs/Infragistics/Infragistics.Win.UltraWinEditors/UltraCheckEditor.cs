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
            DataBindings.CollectionChanged += DataBindings_CollectionChanged;
        }

        /// <summary>
        /// The check state binds to a bool of the data source as the editor's own binding allows
        /// (Mono's binding does not convert between the two).
        /// </summary>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            Binding binding = e.Element as Binding;
            if (e.Action == CollectionChangeAction.Add && binding != null && binding.PropertyName == "CheckState")
            {
                binding.Format += (s, args) => { if (args.Value is bool) args.Value = (bool)args.Value ? CheckState.Checked : CheckState.Unchecked; };
                binding.Parse += (s, args) => { if (args.Value is CheckState && args.DesiredType == typeof(bool)) args.Value = (CheckState)args.Value == CheckState.Checked; };
            }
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
