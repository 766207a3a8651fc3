// Stand-in for the DevExpress text editor's properties: the settings of the text box it belongs to, or, for a repository item of its own, the settings of the editors made from it.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem, ISupportInitialize
    {
        private readonly TextBox owner;
        private bool readOnly;

        public RepositoryItemTextEdit()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AllowFocused = true;
        }

        public RepositoryItemTextEdit(TextBox owner)
            : this()
        {
            this.owner = owner;
        }

        public bool ReadOnly
        {
            get { return owner != null ? owner.ReadOnly : readOnly; }
            set
            {
                readOnly = value;
                if (owner != null)
                {
                    owner.ReadOnly = value;
                }
            }
        }

        public DefaultBoolean AllowNullInput { get; set; }

        public bool AllowFocused { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceDisabled { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
