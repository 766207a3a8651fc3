/*
 * Provides one lazily created host that puts a status container control inside a view-manager
 * window and opens or closes that window. Status controls registered through it are passed on to
 * the container. Show opens the hosted window only when the container reports it is not empty,
 * then loads and shows the controls. A lock-guarded window-state flag stops repeated Show or Hide
 * calls from acting twice, and the visibility-change handler updates that flag when the window's
 * visibility changes elsewhere.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Agilent.ChemStation.Util.ViewManagerLib;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class StatusUIViewManagerHost
    {
        private readonly StatusUIContainer m_StatusUIContainer;
        private readonly ViewManagerHoster m_StatusUIViewManagerHoster;

        /// <summary>
        /// Lock object used only while creating the single instance.
        /// </summary>
        private static readonly object m_InstanceSync = new Object();
        private static StatusUIViewManagerHost m_Instance;

        /// <summary>
        /// Serializes Show and Hide so the check of m_WindowState and the window action that
        /// follows happen together.
        /// </summary>
        private readonly Object m_WindowStateSync = new Object();

        #region Construction

        private StatusUIViewManagerHost()
        {
            m_StatusUIContainer = new StatusUIContainer();

            var vmData = new RCViewManagerData();
            vmData.userControl = m_StatusUIContainer;
            vmData.bFitToClientSize = false;
            vmData.strWindowTitle = Properties.Resources.STR_MULTI_STATUSUI_CAPTION;
            vmData.formBorderStyle = FormBorderStyle.Sizable;
            vmData.strOptions = "MultipleStatusUIContainer";
            vmData.adapterBase = null;
            vmData.bCloseButton = false;// Closing the status ui from the GUI will result in crash, since the status ui is being used in the other module instance.

            m_StatusUIViewManagerHoster = new ViewManagerHoster(ViewManagerContainerForm.GetFactory(), vmData, 73);
            
            m_StatusUIViewManagerHoster.VisibilityChanged +=
                new ViewManagerHoster.ViewManagerHosterEvent(StatusUIViewManagerHoster_VisibilityChanged);
            m_StatusUIViewManagerHoster.Maximized = false;
            m_StatusUIViewManagerHoster.FloatingSize = true;
        }

        #endregion

        #region Properties

        public static StatusUIViewManagerHost Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops a
                // second construction when two threads both pass the outer check.
                if (m_Instance == null)
                {
                    lock (m_InstanceSync)
                    {
                        if (m_Instance == null)
                            m_Instance = new StatusUIViewManagerHost();
                    }
                }
                return m_Instance;
            }
        }

        #endregion

        #region Methods

        private enum EWindowState
        {
            eUnknown,
            eHidden,
            eShown,
        }

        /// <summary>
        /// Starting at eUnknown makes the first Show or Hide act, because eUnknown is neither
        /// eHidden nor eShown.
        /// </summary>
        private EWindowState m_WindowState = EWindowState.eUnknown;

        public void Hide()
        {
            lock (m_WindowStateSync)
            {
                // From eUnknown or eShown the hosted window is deleted. A second Hide in a row
                // does nothing.
                if (m_WindowState != EWindowState.eHidden)
                {
                    m_StatusUIViewManagerHoster.DeleteHostedWindow();
                    m_WindowState = EWindowState.eHidden;
                }
            }
        }

        public void RegisterStatusUI(string caption, IRCUserControl statusUI)
        {
            m_StatusUIContainer.RegisterStatusUI(caption, statusUI);
        }

        public void RegisterUnifiedStatusUI(String caption, IRCUserControl statusUI)
        {
            m_StatusUIContainer.RegisterUnifiedStatusUI(caption, statusUI);
        }

        public void Show()
        {
            lock (m_WindowStateSync)
            {
                // If nothing has been registered, nothing happens and the state is kept. A later
                // Show, after registering, can still open the window.
                if (!m_StatusUIContainer.IsEmptyUI() && m_WindowState != EWindowState.eShown)
                {
                    m_StatusUIViewManagerHoster.CreateHostedWindow();
                    // The hosted window is created before the container loads and shows its
                    // controls.
                    m_StatusUIContainer.LoadControls();
                    m_StatusUIContainer.Show();

                    m_WindowState = EWindowState.eShown;
                }
            }
        }

        #endregion

        #region Events

        private void StatusUIViewManagerHoster_VisibilityChanged(object sender, ViewHosterEventArgs evarg)
        {
            if (evarg.Visible)
            {
                // If the window becomes visible while the container is empty, the state stays as
                // it was.
                if (!m_StatusUIContainer.IsEmptyUI())
                {
                    m_WindowState = EWindowState.eShown;
                    m_StatusUIContainer.LoadControls();
                    m_StatusUIContainer.Show();
                }
            }
            else
                m_WindowState = EWindowState.eHidden;
        }
        #endregion
    }
}
