/*
 * Builds four labelled drop-down lists in a loop and binds each one to its own property of a
 * single shared binding source. SetData swaps the data object, so all four lists move to the new
 * object at once.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    /// <summary>
    /// Chooses for each of the four external contacts whether the module restores its state at the
    /// end of a run.
    /// </summary>
    public class ExternalContactsRestoration : CommonBaseControl
    {
        private readonly BindingSource m_bindingSource;
        private UltraGroupBox ultraGroupBoxRestoration;
        private UltraComboEditor[] m_contacts;

        public ExternalContactsRestoration()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource();
            m_bindingSource.DataSource = typeof(ExtContactRestorationType);
            // Contacts A to D edit Contact1 to Contact4, each with its own list of choices.
            for (int i = 0; i < m_contacts.Length; i++)
            {
                m_contacts[i].DataSource = UIDHelper.GetRestorationEnumStringList();
                m_contacts[i].DisplayMember = "DisplayText";
                m_contacts[i].ValueMember = "Value";
                // For example, i = 2 binds the third list to "Contact3".
                m_contacts[i].DataBindings.Add(new Binding("Value", m_bindingSource, "Contact" + (i + 1), true, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        public void SetData(IExtContactRestoration data)
        {
            m_bindingSource.DataSource = data;
        }

        private void InitializeComponent()
        {
            this.ultraGroupBoxRestoration = new UltraGroupBox();
            ((ISupportInitialize)(this.ultraGroupBoxRestoration)).BeginInit();
            this.ultraGroupBoxRestoration.SuspendLayout();
            this.SuspendLayout();

            m_contacts = new UltraComboEditor[4];
            for (int i = 0; i < m_contacts.Length; i++)
            {
                string contact = ((char)('A' + i)).ToString();
                var label = new UltraLabel { Name = "ultraLabelContact" + contact, Text = "Contact " + contact, Location = new System.Drawing.Point(8, 24 + (i * 30)), Size = new System.Drawing.Size(100, 22) };
                m_contacts[i] = new UltraComboEditor { Name = "ultraComboEditorContact" + contact, DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList, Location = new System.Drawing.Point(110, 22 + (i * 30)), Size = new System.Drawing.Size(210, 22) };
                this.ultraGroupBoxRestoration.Controls.Add(label);
                this.ultraGroupBoxRestoration.Controls.Add(m_contacts[i]);
            }
            this.ultraGroupBoxRestoration.Dock = DockStyle.Fill;
            this.ultraGroupBoxRestoration.Name = "ultraGroupBoxRestoration";
            this.ultraGroupBoxRestoration.Text = "External Contacts Restoration";

            this.Controls.Add(this.ultraGroupBoxRestoration);
            this.Name = "ExternalContactsRestoration";
            this.Size = new System.Drawing.Size(343, 166);
            ((ISupportInitialize)(this.ultraGroupBoxRestoration)).EndInit();
            this.ultraGroupBoxRestoration.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
