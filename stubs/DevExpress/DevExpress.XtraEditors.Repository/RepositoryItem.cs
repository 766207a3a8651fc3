// Stand-in for the DevExpress repository item: editor settings shared by the in-place editors made from it; their key and focus events are raised with the editor as sender.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem
    {
        public string Name { get; set; }

        public event KeyEventHandler KeyDown;

        public event EventHandler Leave;

        /// <summary>Lets an editor made from this item raise the item's events.</summary>
        public void Connect(Control editor)
        {
            editor.KeyDown += (sender, e) =>
            {
                var handler = KeyDown;
                if (handler != null)
                {
                    handler(sender, e);
                }
            };
            editor.Leave += (sender, e) =>
            {
                var handler = Leave;
                if (handler != null)
                {
                    handler(sender, e);
                }
            };
        }
    }
}
