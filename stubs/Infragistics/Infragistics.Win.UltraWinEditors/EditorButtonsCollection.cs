// Stand-in for the Infragistics collection of an editor's buttons.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButtonsCollection : Collection<EditorButtonBase>
    {
        private readonly IEditorButtonOwner owner;

        internal EditorButtonsCollection(IEditorButtonOwner owner)
        {
            this.owner = owner;
        }

        public EditorButtonBase this[string key]
        {
            get
            {
                foreach (EditorButtonBase button in this)
                    if (string.Equals(button.Key, key, StringComparison.OrdinalIgnoreCase))
                        return button;
                return null;
            }
        }

        public void AddRange(EditorButtonBase[] buttons)
        {
            foreach (EditorButtonBase button in buttons)
                Add(button);
        }

        protected override void InsertItem(int index, EditorButtonBase item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.ShowButtons();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.ShowButtons();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.ShowButtons();
        }
    }
}
