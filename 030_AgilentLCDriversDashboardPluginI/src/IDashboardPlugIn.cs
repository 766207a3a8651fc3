/*
 * Defines what a dashboard plug-in receives as strings (configuration XML, status XML and request
 * responses) and two runtime-change events that share LCRuntimeChangedEventArgs.
 */
using System;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IDashboardPlugIn : IRCStatusDashboardPlugIn
    {
        void UpdateConfiguration(string configXml);

        void UpdateStatus(string statusXml);

        void ReturnedRequestResponse(string response);

        event EventHandler<LCRuntimeChangedEventArgs> RuntimeChangedEvent;

        event EventHandler<LCRuntimeChangedEventArgs> PostRuntimeChangedEvent;
    }
}
