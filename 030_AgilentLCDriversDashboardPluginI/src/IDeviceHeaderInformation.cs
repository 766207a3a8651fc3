/*
 * Exposes error text, not-ready text and instrument name; the change event carries plain
 * EventArgs, so handlers must re-read the properties.
 */
using System;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IDeviceHeaderInformation : IRCDeviceHeaderInformation
    {
        string ErrorText { get; }
        string NotReadyText { get; }
        string InstrumentName { get; }

        event EventHandler<EventArgs> HeaderInformationChangedEvent;
    }
}
