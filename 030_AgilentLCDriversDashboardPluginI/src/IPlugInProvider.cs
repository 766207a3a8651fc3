/*
 * Plug-ins call this host contract to read the manual control mode, send request and command XML
 * naming themselves as sender, and exchange driver data and batched driver requests.
 */
using System;

using Agilent.RapidControl.UI.PlugInProviderInterfaces;

namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IPlugInProvider
    {
        ManualControlMode ManualControlMode { get; }

        event EventHandler<EventArgs> ManualControlModeChangedEvent;

        void RequestInformation(IDashboardPlugIn sender, string xml);

        void ExecuteCommand(IDashboardPlugIn sender, string commandXml);

        /// <summary>
        /// The cookie returned here is what StoreDriverData and UnlockDriverData take back, with
        /// the same id, mode and scope.
        /// </summary>
        void RequestDriverData(string id, DashboardDriverDataMode mode, DashboardDriverDataScope scope,
            out int cookie, out string data);

        void StoreDriverData(string id, string data, int cookie, DashboardDriverDataMode mode, DashboardDriverDataScope scope);

        void UnlockDriverData(string id, int cookie, DashboardDriverDataMode mode, DashboardDriverDataScope scope);

        IDashboardDriverRequest[] DriverRequest(string[] identifiers);
    }
}
