/*
 * Hosts a driver's post-auto-configuration control inside the application's user-control frame.
 * The caller sets DeviceID and AutoConfigSettings. LoadHostedControl passes them to the driver UI
 * and embeds its WinForms control, and ApplySettings reads the values back from the driver into
 * the same fields for the caller to fetch. Driver calls for device information and help are made
 * only when the wrapper reports post-auto-config support.
 */
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal partial class RCPostAutoConfigUserControl : RCUserControlBase
    {
        readonly RCPostAutoConfigUI m_PostAutoConfigUI;
        public RCPostAutoConfigUserControl(RCPostAutoConfigUI PostAutoConfigUI)
        {
            m_PostAutoConfigUI = PostAutoConfigUI;
            InitializeComponent();
        }

        private string[] m_autoConfigSettings = new string[0];
        /// <summary>
        /// Both get and set clone the array, so callers never hold the stored array itself. The
        /// value must not be null, because set calls Clone on it.
        /// </summary>
        public string[] AutoConfigSettings
        {
            get
            {
                return (string[])m_autoConfigSettings.Clone();
            }
            set
            {
                m_autoConfigSettings = (string[])value.Clone();
            }
        }

        private string[] m_deviceID = new string[0];
        public string[] DeviceID
        {
            get
            {
                return (string[])m_deviceID.Clone();
            }
            set
            {
                m_deviceID = (string[])value.Clone();
            }
        }

        public override void ApplySettings(bool bImmediately)
        {
            if (m_PostAutoConfigUI.IsIRCUIPostAutoConfigSupported())
            {
                // The out arguments write straight into the fields, replacing the arrays a caller
                // set earlier.
                m_PostAutoConfigUI.IRCUIAutoConfig_GetDeviceInformation(out m_deviceID, out m_autoConfigSettings);
            }
        }

        public override bool CanClose()
        {
            return base.CanClose();
        }

        public override bool IsConsistent()
        {
            return base.IsConsistent();
        }

        public override void LoadHostedControl()
        {
            if (m_PostAutoConfigUI.IsIRCUIPostAutoConfigSupported())
            {
                m_PostAutoConfigUI.IRCUIPostAutoConfig_SetDeviceInformation(m_deviceID, m_autoConfigSettings);
            }

            Control ctrlControl = m_PostAutoConfigUI.GetWinFormsControl();

            // Sizes this control so its client area matches the driver control.
            // ViewManagerContainerForm reads this size after LoadHostedControl when
            // bFitToClientSize is set.
            Size = this.SizeFromClientSize(ctrlControl.Size);
            ctrlControl.Dock = DockStyle.Fill;
            Controls.Add(ctrlControl);

            base.LoadHostedControl();
        }

        public override void ShowHelp()
        {
            if (m_PostAutoConfigUI.IsIRCUIPostAutoConfigSupported())
            {
                m_PostAutoConfigUI.IRCUIPostAutoConfig_ShowHelp();
            }
            else
            {
                base.ShowHelp();
            }
        }

        public override void UnloadHostedControl()
        {
            base.UnloadHostedControl();
        }
    }
}
