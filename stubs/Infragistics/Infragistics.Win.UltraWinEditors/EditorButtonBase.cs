// Stand-in for the Infragistics base of an editor's buttons.
namespace Infragistics.Win.UltraWinEditors
{
    public abstract class EditorButtonBase
    {
        private bool visible = true;

        public string Key { get; set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Owner != null) Owner.ShowButtons(); }
        }

        /// <summary>The editor that holds the button.</summary>
        internal IEditorButtonOwner Owner { get; set; }

        /// <summary>What a click on the button does.</summary>
        internal abstract void PerformClick();
    }
}
