/*
 * Shows the rapid-control ControlUI as a modal Windows Forms dialog. Show creates a fresh
 * ElsdControlUIDialog on every call, so each call opens its own dialog with the given service
 * provider, configuration and status.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.RapidControl.Elsd;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    internal class ElsdControlUIDialog
    {
        private ControlUI m_controlUI = null;

        private void ShowInternally(IServiceProvider serviceProvider,
                                    IGenericConfigBO configBo,
                                    IGenericStatusBO statusBo)
        {
            // ShowDialog blocks until the form closes. The using block then disposes the form, and
            // the next line clears the field.
            using(m_controlUI = new ControlUI(configBo, statusBo, serviceProvider))
            {
                m_controlUI.ShowDialog();
            }

            m_controlUI = null;
        }

        /// <summary>
        /// True only while the dialog is open, that is, between creating the form and clearing the
        /// field.
        /// </summary>
        public bool IsShown
        {
            get { return m_controlUI != null; }
        }

        internal static void Show(IServiceProvider iServiceProvider,
                                  IGenericConfigBO configBo,
                                  IGenericStatusBO statusBo)
        {
            new ElsdControlUIDialog().ShowInternally(iServiceProvider,configBo, statusBo);
        }
    }
}
