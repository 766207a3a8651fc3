/*
 * Provides one lazily created host for a tray container shown in a view-manager window. Callers
 * fill the container with tray controls, one per module instance ID, and then show, hide or toggle
 * the window. Show moves itself onto the UI thread through AppContext.UIInvoker. It then uses the
 * requested action and the tracked window state to either create the hosted window and load the
 * controls, or delete the window. Show never sets the state itself; only the visibility-change
 * handler does. When a change comes from a dialog button, the handler also sends a command that
 * reports the new visibility.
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
    internal class TrayUIViewManagerHost
    {
        private readonly TrayUIContainer m_TrayUIContainer;
        private readonly ViewManagerHoster m_TrayUIViewManagerHoster;

        /// <summary>
        /// Lock object used only during double-checked creation of the single instance.
        /// </summary>
        private static readonly Object m_InstanceSync = new Object();
        private static TrayUIViewManagerHost m_Instance;

        private object m_WindowStateSync = new Object();

        #region Construction

        private TrayUIViewManagerHost()
        {
            m_TrayUIContainer = new TrayUIContainer();

            var vmData = new RCViewManagerData();
            vmData.userControl = m_TrayUIContainer;
            vmData.bFitToClientSize = false;
            vmData.strWindowTitle = Properties.Resources.STR_MULTI_TRAYUI_CAPTION;
            vmData.formBorderStyle = FormBorderStyle.Sizable;
            vmData.strOptions = "MultipleTrayUIContainer";
            vmData.adapterBase = null;
            // Unlike the status window, this window is given a close button.
            vmData.bCloseButton = true;
            
            m_TrayUIViewManagerHoster = new ViewManagerHoster(ViewManagerTrayUIForm.GetFactory(), vmData, 72);

            m_TrayUIViewManagerHoster.CreateOnce = true;
            m_TrayUIViewManagerHoster.FloatingSize = true;
            m_TrayUIViewManagerHoster.Maximized = false;
            m_TrayUIViewManagerHoster.VisibilityChanged += new ViewManagerHoster.ViewManagerHosterEvent(TrayUIContainerForm_VisibilityChanged);
        }

        #endregion

        #region Properties

        public static TrayUIViewManagerHost Instance
        {
            get
            {
                // Double-checked creation: the lock is taken only while no instance exists, and
                // the second check stops duplicate construction.
                if (m_Instance == null)
                    lock (m_InstanceSync)
                        if (m_Instance == null)
                            m_Instance = new TrayUIViewManagerHost();
                return m_Instance;
            }
        }

        #endregion

        #region Public methods

        public void RegisterTrayUI(string caption, IRCUserControl trayUI, string moduleInstanceID)
        {
            m_TrayUIContainer.RegisterTrayUI(caption, trayUI, moduleInstanceID);
        }

        private enum EWindowState
        {
            eUnknown,
            eHidden,
            eShown,
        }

        /// <summary>
        /// Starts as eUnknown. eShow and eToggle treat this as not shown and create the window.
        /// eHide does nothing, because it deletes only from eShown.
        /// </summary>
        private EWindowState m_WindowState = EWindowState.eUnknown;
        /// <summary>
        /// Delegate type for casting the Show method group so it can be passed to Invoke with its
        /// argument.
        /// </summary>
        private delegate void ShowDelegate(UserInterfaceAdapter.EShowUIAction action);
        public void Show(UserInterfaceAdapter.EShowUIAction action)
        {
            // A call from another thread re-enters Show on the UI thread through Invoke and
            // returns after that call finishes. The steps below therefore always run on the UI
            // thread.
            if (AppContext.UIInvoker.InvokeRequired)
            {
                AppContext.UIInvoker.Invoke((ShowDelegate)Show, action);
                return;
            }

            if (m_TrayUIViewManagerHoster != null)
            {
                if (action == UserInterfaceAdapter.EShowUIAction.eShow)
                {
                    // m_WindowState is not changed here. It changes only when the visibility
                    // handler runs.
                    if (m_WindowState != EWindowState.eShown)
                    {
                        m_TrayUIViewManagerHoster.CreateHostedWindow();
                        m_TrayUIContainer.LoadControls();
                        m_TrayUIContainer.Show();
                    }
                }
                else if (action == UserInterfaceAdapter.EShowUIAction.eHide)
                {
                    if (m_WindowState == EWindowState.eShown)
                    {
                        m_TrayUIViewManagerHoster.DeleteHostedWindow();
                    }
                }
                else if (action == UserInterfaceAdapter.EShowUIAction.eToggle)
                {
                    // Toggle example: from eShown the window is deleted. From eHidden or eUnknown
                    // it is created and its controls are loaded and shown.
                    if (m_WindowState != EWindowState.eShown)
                    {
                        m_TrayUIViewManagerHoster.CreateHostedWindow();
                        m_TrayUIContainer.LoadControls();
                        m_TrayUIContainer.Show();
                    }
                    else
                    {
                        m_TrayUIViewManagerHoster.DeleteHostedWindow();
                    }
                }
            }
        }

        #endregion

        #region Events

        private void TrayUIContainerForm_VisibilityChanged(object sender, ViewHosterEventArgs evarg)
        {
            if (evarg.Visible)
            {
                // Controls are loaded and shown on every visible event, including visibility
                // changes that Show did not start.
                m_TrayUIContainer.LoadControls();
                m_TrayUIContainer.Show();
                m_WindowState = EWindowState.eShown;
            }
            else
                m_WindowState = EWindowState.eHidden;

            // Only visibility changes caused by a dialog button send the command. The argument is
            // 1 when the window became visible and 2 when it was hidden.
            if (evarg.ActionReason == ActionReason.DialogButton)
            {
                if (evarg.Visible)
                    AppContext.getInstance().ExecuteRCCPCommand(@"GUIShowSamplingDiagram , 1", false);
                else
                    AppContext.getInstance().ExecuteRCCPCommand(@"GUIShowSamplingDiagram , 2", false);
            }
        }

        #endregion
    }
}
