/*
 * Extends the dashboard plug-in contract with one event, ActionChangedEvent, which carries
 * ActionChangedEventArgs to subscribers.
 */
using System;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IDashboardActionPlugIn : IDashboardPlugIn, IRCStatusDashboardPlugIn
    {
        event EventHandler<ActionChangedEventArgs> ActionChangedEvent;
    }
}
