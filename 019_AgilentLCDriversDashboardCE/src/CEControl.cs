/*
 * Plugs the CE module's status display into the dashboard. It supplies the status view model, the
 * business-object service, the view's resource dictionary and the help file names to the base
 * plugin. It also re-raises the status view model's action-change notifications to whoever
 * subscribes through IDashboardActionPlugIn.
 */
using System;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using System.Windows;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using ActionChangedEventArgs = Agilent.RapidControl.UI.PlugInProviderInterfaces.ActionChangedEventArgs;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.CE
{
		public class CEControl : DashboardPluginWithPower, IDashboardActionPlugIn
    {

        #region the ActionChanged stuff

        /// <summary>
        /// Backing delegate for the explicitly implemented ActionChangedEvent; it stays null until
        /// the first handler is added, which is why OnActionChange tests it before invoking.
        /// </summary>
        private EventHandler<ActionChangedEventArgs> m_actionChangedEventHandler = null;

        event EventHandler<ActionChangedEventArgs> IDashboardActionPlugIn.ActionChangedEvent
        {
            add { m_actionChangedEventHandler += value; }
            remove { m_actionChangedEventHandler -= value; }
        }

        // Actions have changed; this is a simple pass thru on the status view model's ActionChanged event
        private void CEControl_ActionChangedEvent(object sender, ActionChangedEventArgs e)
        {
            OnActionChange(e);
        }

        // This method simply passes thru the ActionChangedEventArgs
        protected virtual void OnActionChange(ActionChangedEventArgs e)
        {
            if (m_actionChangedEventHandler != null)
            {
                // Subscribers receive this control as sender, not the status view model that first
                // raised the event.
                m_actionChangedEventHandler(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Removing the handler before adding it keeps it attached exactly once, because removing a
        /// handler that is not attached does nothing. The cast needs the base's StatusViewModel to
        /// be the StatusViewModel class that CreateStatusViewModel returns; any other type throws
        /// InvalidCastException.
        /// </summary>
        public CEControl(string xmlconfigsetting, Agilent.LCDrivers.Dashboard.PluginInterfaces.IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
            // The Action event comes out of the status viem model, but is registered by the view, so we have to take care of the pass-thru here.
            ((StatusViewModel)StatusViewModel).ActionChangedEvent -= CEControl_ActionChangedEvent;
            ((StatusViewModel)StatusViewModel).ActionChangedEvent += CEControl_ActionChangedEvent;
        }


        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new StatusViewModel(configBo, statusBo);
        }


        protected override IBOService BOService
        {
            get { return Services.Service; }
        }


        protected override int RuntimeDeciderPriority
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// Each read builds a new CEExternalResources instance rather than returning a cached one.
        /// </summary>
        protected override ResourceDictionary PluginView
        {
            get
            {
                return new CEExternalResources();
            }
        }

        /// <summary>
        /// Both outputs are fixed, so the configuration argument does not affect which help page
        /// opens.
        /// </summary>
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out String helpFileName, out String helpLink)
        {
            helpFileName = "RCDashboardCE7100Enu";

            helpLink = "LC_CE_Status_Overview.htm";
        }
    }

}
