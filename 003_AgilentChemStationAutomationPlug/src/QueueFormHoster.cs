/*
 * Hosts the queue editor form in a view-manager window and keeps its history setting across
 * re-hosting. The constructor creates a ViewManagerHoster for one window number and subscribes to
 * its visibility events. Launch stores the CP command and menu link, then creates and initializes
 * the hosted EdQueueForm. SetStartCpCommand reads the history flag from the cached queue control,
 * registers a start command string with the native view manager, and drops the form reference.
 * Visibility events recreate or delete the hosted window and write 3 or 1 into the CP variable
 * named by the menu link.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Agilent.Analytical.AutomationEngine;
using Agilent.ChemStation.Util.ViewManagerLib;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// Host for EditQueueForm implementation
    /// </summary>
    public class QueueFormHoster : IDisposable
    {
        private ConnectorHost m_Host;

        private string m_CPCommand;
        private ViewManagerHoster m_viewHoster;
        private EdQueueForm m_eqf;
        /// <summary>
        /// Queue control fetched from the host by the QueueEditor getter; its history setting is
        /// read in SetStartCpCommand and it is disposed here.
        /// </summary>
        private UserControl m_quc;
        /// <summary>
        /// Last history flag captured from the queue control; used whenever the form is rebuilt.
        /// </summary>
        private bool m_bShowHistory;

        private class NativeMethods
        {
            [DllImport("hpview01.dll", EntryPoint = "VwmSetStartCpCommand")]
            internal static extern int VwmSetStartCpCommand(IntPtr hWTopWindow, int iWindowNr, IntPtr hCpCommand, IntPtr lpCpStartCmdString);
        }

        /// <summary>
        ///     Dispose the object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each owned object is nulled after disposal, so a second Dispose call skips it.
                if (m_viewHoster != null)
                {
                    m_viewHoster.Dispose();
                    m_viewHoster = null;
                }

                if (m_quc != null)
                {
                    m_quc.Dispose();
                    m_quc = null;
                }
            }
        }

        /// <summary>
        /// Dispose the object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private int m_WinNum;
        /// <summary>
        /// Internal constructor. Starts nothing
        /// </summary>
        internal QueueFormHoster(ConnectorHost h, int WinNum)
        {
            m_Host = h;
            m_viewHoster = new ViewManagerHoster(EdQueueForm.GetFactory, null, WinNum, true);
            m_viewHoster.VisibilityChanged += new ViewManagerHoster.ViewManagerHosterEvent(m_viewHoster_VisibilityChanged);
            m_WinNum = WinNum;
        }

        private string m_MenuLink;
        /// <summary>
        /// Handles child window's first startup
        /// </summary>
        internal void Launch(string CpCommand, string MenuLink, bool bShowHistory)
        {
            m_CPCommand = CpCommand;
            m_MenuLink = MenuLink;
            if (m_eqf == null)
                m_eqf = m_viewHoster.CreateHostedWindow() as EdQueueForm;

            // Once a queue control is cached, the stored flag overrides the caller's value, so a
            // relaunch keeps the last captured setting.
            if (m_quc != null)
                bShowHistory = m_bShowHistory;
            m_eqf.Init(this, m_WinNum, bShowHistory);
        }

        /// <summary>
        /// Construct the CP command parameter
        /// </summary>
        private string GetCPCommandLine(bool bShowHistory) 
        {
            string optionstr;
            if (bShowHistory)
                optionstr = "ON";
            else
                optionstr = "OFF";
            // For command Cmd, window 2, link Menu and history on, this yields Cmd 2,"Menu",ON.
            return m_CPCommand + " " + m_WinNum.ToString() + ",\"" + m_MenuLink + "\"," + optionstr;
        }

        /// <summary>
        /// Queue Editor's initialized
        /// </summary>
        public bool Initialized
        {
            get
            {
                // No form yet counts as not initialized.
                if (m_eqf == null)
                    return false;
                return m_eqf.Initialized;
            }
        }

        /// <summary>
        /// Set start command after unhosting
        /// </summary>
        internal void SetStartCpCommand()
        {
            HpCore core = HpCore.getInstance();

            // Read before building the command so the start string carries the current history
            // setting; with no cached control, the previously stored flag is reused.
            if (m_quc != null)
                m_bShowHistory = ((IAutomationEngineQueueUserInterface)m_quc).DisplayHistoryQueue;

            string cpcmd = GetCPCommandLine(m_bShowHistory);
            // The native call takes a pointer to a UTF-16 string, so the text is copied to
            // unmanaged memory and freed as soon as the call returns.
            IntPtr CpCmd = Marshal.StringToHGlobalUni(cpcmd);
            NativeMethods.VwmSetStartCpCommand(core.hwndChemTop, m_WinNum, core.hCpMain, CpCmd);
            Marshal.FreeHGlobal(CpCmd);
            // Clearing the reference makes the next Launch create a new hosted window.
            m_eqf = null;
        }

        /// <summary>
        /// Handles viewHoster's visibilty accessor
        /// </summary>
        internal void m_viewHoster_VisibilityChanged(object sender, ViewHosterEventArgs evarg)
        {
            // On unhost, becoming visible rebuilds the form with the stored flag, while becoming
            // hidden deletes the hosted window.
            if (evarg.ActionReason == ActionReason.Unhost)
            {
                if (evarg.Visible)
                {
                    m_eqf = m_viewHoster.CreateHostedWindow() as EdQueueForm;
                    m_eqf.Init(this, m_WinNum, m_bShowHistory);
                }
                else
                {
                    m_viewHoster.DeleteHostedWindow();
                }
            }
            // This runs for every visibility change, whatever the reason: 3 when visible, 1 when
            // hidden.
            if (evarg.Visible)
                m_Host.SetCPNumVariable(m_MenuLink, 3);
            else
                m_Host.SetCPNumVariable(m_MenuLink, 1);
        }

        /// <summary>
        /// Handles queueEditor's initialized
        /// </summary>
        internal UserControl QueueEditor
        {
            get
            {
                // Fetched from the host once and then cached, so later calls return the same
                // control even after LateInitQueueEditor replaces the host.
                if (m_quc == null)
                    return m_quc = m_Host.QueueEditor;
                else
                    return m_quc;
            }
        }

        /// <summary>
        /// Replaces the host, and if a form exists but is not yet initialized, finishes its
        /// queue-editor setup with the stored history flag.
        /// </summary>
        internal void LateInitQueueEditor(ConnectorHost h, UserControl quc)
        {
            m_Host = h;
            if (m_eqf != null)
            {
                if (!m_eqf.Initialized)
                {
                    m_eqf.LateInitQueueEditor(m_bShowHistory);
                }
            }
        }
    }
}
