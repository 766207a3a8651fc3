/*
 * Declares the visibility and tool tip that every icon view model hands to its view.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using System.Windows;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public interface IIconViewModelBase
    {
        Visibility Visibility { get; }
        string ToolTip { get; }
    }
}
