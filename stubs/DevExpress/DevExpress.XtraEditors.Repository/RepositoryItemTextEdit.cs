// Stand-in for the DevExpress text editor's properties: the settings of the text box it belongs to.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly TextBox owner;

        public RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public bool ReadOnly
        {
            get { return owner.ReadOnly; }
            set { owner.ReadOnly = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
