/*
 * Hosts a MethodUI that fills a centred 800×600 dialog. The configuration XML, method XML and
 * read-only flag are passed straight to it, and the two XML setters go through the IRCUIMethodBase
 * interface.
 */
using System.Drawing;
using System.Windows.Forms;
using Agilent.RapidControl.UI.MethodInterfaces;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Dialog that shows a pump method (the method an emulation results in) in the pump's
    /// method UI.
    /// </summary>
    public class EmulationMethodViewer : Form
    {
        private readonly MethodUI m_methodUI;

        public EmulationMethodViewer()
        {
            // Dock Fill makes the method UI resize with the dialog.
            m_methodUI = new MethodUI { Dock = DockStyle.Fill };
            Controls.Add(m_methodUI);
            Text = "Resulting Method";
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
        }

        public void SetConfigSettings(string xmlConfigSettings)
        {
            ((IRCUIMethodBase)m_methodUI).SetConfigSettings(xmlConfigSettings);
        }

        public void SetMethodSettings(string xmlMethodSettings)
        {
            ((IRCUIMethodBase)m_methodUI).SetMethodSettings(xmlMethodSettings);
        }

        public void SetReadOnlyMode(bool readOnly)
        {
            m_methodUI.SetReadOnlyMode(readOnly);
        }
    }
}
