// Stand-in for a DevExpress bar edit item: an in-place editor (a TextEdit for a text repository item) on the bar, holding the edited value.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object editValue;

        public RepositoryItem Edit { get; set; }

        public bool AutoFillWidth { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Update(); }
        }

        internal override ToolStripItem CreateView(out Control editor)
        {
            // This stub always builds a TextEdit, whatever kind of repository item Edit holds.
            // DevExpress builds the editor that the repository item describes.
            var textEdit = new TextEdit();
            textEdit.EditValueChanged += (s, e) => editValue = textEdit.EditValue;
            if (Edit != null)
            {
                Edit.Connect(textEdit);
            }
            textEdit.Enter += (s, e) => { if (Manager != null) Manager.ActiveEditItemLink = FindLink(textEdit); };
            textEdit.Leave += (s, e) => { if (Manager != null && Manager.ActiveEditItemLink == FindLink(textEdit)) Manager.ActiveEditItemLink = null; };
            textEdit.KeyUp += (s, e) => { if (Manager != null) Manager.OnEditorKeyUp(textEdit, e); };
            editor = textEdit;
            return new ToolStripControlHost(textEdit) { AutoSize = !AutoFillWidth };
        }

        protected override void UpdateView(BarItemLink link)
        {
            link.View.Enabled = Enabled;
            link.View.Visible = Visibility != BarItemVisibility.Never;
            if (Width > 0)
            {
                link.View.Width = Width;
            }
            var textEdit = (TextEdit)link.Editor;
            if (!Equals(textEdit.EditValue, editValue))
            {
                textEdit.EditValue = editValue;
            }
        }

        private BarItemLink FindLink(Control editor)
        {
            foreach (var link in Links)
            {
                if (link.Editor == editor)
                {
                    return link;
                }
            }
            return null;
        }
    }
}
