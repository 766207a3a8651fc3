/*
 * Gives plug-ins a service provider and a control-allowed flag; its change event carries no data.
 */
using System;

namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IPlugInAccess
    {
        IServiceProvider ServiceProvider { get; }
        bool IsControlAllowed { get; }
        event EventHandler<EventArgs> IsControlAllowedChangedEvent;
    }
}
