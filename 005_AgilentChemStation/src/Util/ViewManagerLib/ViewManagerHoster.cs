namespace Agilent.ChemStation.Util.ViewManagerLib
{
    using System;
    using System.Windows.Forms;
    using Agilent.ChemStation.Util.ViewManagerHostFormLib;

    /// <summary>
    /// Hosts one view-managed window: creates its form through the factory when it is to be shown,
    /// hands it the data, and tells the hosts each time it becomes visible or hidden.
    /// </summary>
    public class ViewManagerHoster : IDisposable
    {
        public delegate void ViewManagerHosterEvent(object sender, ViewHosterEventArgs evarg);

        private readonly IViewUiFactory m_Factory;
        private readonly object m_Data;
        private readonly int m_WindowNr;
        private Form m_HostedForm;
        private bool m_Deleting;

        public ViewManagerHoster(IViewUiFactory factory, object data)
            : this(factory, data, ViewManagerApi.VWM_RESERVEDWINNR)
        {
        }

        public ViewManagerHoster(IViewUiFactory factory, object data, int windowNr)
            : this(factory, data, windowNr, false)
        {
        }

        public ViewManagerHoster(IViewUiFactory factory, object data, int windowNr, bool floatingSize)
        {
            m_Factory = factory;
            m_Data = data;
            m_WindowNr = windowNr;
            FloatingSize = floatingSize;
        }

        public event ViewManagerHosterEvent VisibilityChanged;

        /// <summary>
        /// The form is created once: deleting the window hides it, and creating it shows it again.
        /// </summary>
        public bool CreateOnce { get; set; }

        public bool FloatingSize { get; set; }

        public bool Maximized { get; set; }

        /// <summary>
        /// Creates the form if there is none (or it was closed) and shows it.
        /// </summary>
        public Form CreateHostedWindow()
        {
            if (m_HostedForm == null || m_HostedForm.IsDisposed)
            {
                m_HostedForm = m_Factory.Create(m_WindowNr);
                var hostForm = m_HostedForm as ViewManagerHostBaseForm;
                if (hostForm != null)
                {
                    hostForm.Data = m_Data;
                    hostForm.FloatingSize = FloatingSize;
                }
                m_HostedForm.FormClosing += HostedForm_FormClosing;
            }
            m_HostedForm.WindowState = Maximized ? FormWindowState.Maximized : FormWindowState.Normal;
            m_HostedForm.Show();
            OnVisibilityChanged(true, ActionReason.VWM_REQUEST);
            return m_HostedForm;
        }

        /// <summary>
        /// Closes the form, or hides it when it is created once.
        /// </summary>
        public void DeleteHostedWindow()
        {
            if (m_HostedForm == null || m_HostedForm.IsDisposed)
            {
                return;
            }
            if (CreateOnce)
            {
                m_HostedForm.Hide();
            }
            else
            {
                m_Deleting = true;
                try
                {
                    m_HostedForm.Close();
                }
                finally
                {
                    m_Deleting = false;
                }
                m_HostedForm = null;
            }
            OnVisibilityChanged(false, ActionReason.VWM_REQUEST);
        }

        public void Dispose()
        {
            if (m_HostedForm != null && !m_HostedForm.IsDisposed)
            {
                m_Deleting = true;
                m_HostedForm.Close();
                m_HostedForm.Dispose();
            }
            m_HostedForm = null;
        }

        private void HostedForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing through the hoster is reported by DeleteHostedWindow itself.
            if (m_Deleting || e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            if (CreateOnce)
            {
                e.Cancel = true;
                m_HostedForm.Hide();
            }
            OnVisibilityChanged(false, ActionReason.DialogButton);
        }

        private void OnVisibilityChanged(bool visible, ActionReason reason)
        {
            var handler = VisibilityChanged;
            if (handler != null)
            {
                handler(this, new ViewHosterEventArgs(visible, reason));
            }
        }
    }
}
