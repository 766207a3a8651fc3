/*
 * Defines the COM-exposed dual interface through which a host configures a status dashboard. It
 * has Begin and End configuration calls, accepts an array of plug-in providers, and places one
 * device's plug-in at a row and column.
 */
using System;
namespace Agilent.RapidControl.UI.StatusDashboardInterfaces {
    using PlugInProviderInterfaces;
    
    [
        System.Runtime.InteropServices.ComVisible(true),
        System.Runtime.InteropServices.Guid("196E0ECF-E4C5-4912-9870-8311D7069B52"),
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCStatusDashboard : Agilent.RapidControl.Interfaces.IRCIFBase {
        void BeginConfiguration();
        void EndConfiguration();
        void SetPlugInProviders(IRCStatusDashboardPlugInProviderBase[] plugInProviders);
        /// <summary>
        /// deviceId selects the plug-in. This contract puts no range on row and col; they are plain
        /// ints.
        /// </summary>
        void SetPlugInPosition(int deviceId, int row, int col);
    }
}
