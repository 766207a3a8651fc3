/*
 * Collects audit trail items into one read-only multiline text box below a title; each AddItem
 * call appends a block made of the section name, a colon and the item's text.
 */
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Shows plain-text audit trails under a title, each item headed by its section name.
    /// </summary>
    internal class AuditTrailText : UserControl
    {
        private readonly Label titleLabel;
        private readonly TextBox textBox;

        public AuditTrailText()
        {
            textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            titleLabel = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20 };
            Controls.Add(textBox);
            Controls.Add(titleLabel);
        }

        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        public void AddItem(string section, string text)
        {
            // A blank line separates blocks; it is added only when text already exists, so the
            // first block starts at the top.
            if (textBox.TextLength > 0)
            {
                textBox.AppendText("\r\n");
            }
            // First CRLF becomes LF, so the second Replace does not double it; then every LF
            // becomes CRLF, which the text box needs to break lines. For example, "a\r\nb\nc"
            // becomes "a\r\nb\r\nc". A null text gives an empty block.
            textBox.AppendText(section + ":\r\n" + (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n");
        }
    }
}
