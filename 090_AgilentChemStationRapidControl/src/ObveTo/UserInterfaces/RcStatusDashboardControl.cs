using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Agilent.RapidControl.StatusDashboard;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.RapidControl.UI.StatusDashboardInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Builds the status dashboard from the unified status managers that ModuleManager reports. It
    /// locks the ModuleManager instance, so this method and the check below never read the managers
    /// at the same time.
    /// </summary>
    internal class RcStatusDashboardControl
    {
        /// <summary>
        /// Returns the instance of RC Status Dashboard control.
        /// </summary>
        public static FrameworkElement GetRcsStatusDashboardControl()
        {
            // Get a list of the plug-in providers
            ModuleManager limInstance = ModuleManager.GetInstance();
            lock (limInstance)
            {
                IUnifiedStatusManager[] runtime4UnifiedStatusManagers = limInstance.GetUnifiedStatusManagers();
                var ircDashboardPlugInCollection = new List<IRCStatusDashboardPlugInProviderBase>();
                // OfType drops managers of other types and any null entries.
                var runtimeUnifiedStatusManagers = runtime4UnifiedStatusManagers.OfType<RCUnifiedStatusUserControl>();
                foreach (RCUnifiedStatusUserControl control in runtimeUnifiedStatusManagers)
                {
                    // The hosted control is loaded for every RCUnifiedStatusUserControl, including
                    // those that turn out not to be dashboard providers.
                    control.LoadHostedControl();
                    // Check if this is a RC Status plug-in provider
                    if (control.IsRCStatusDashboardControl)
                    {
                        ircDashboardPlugInCollection.Add(RCUnifiedStatusUserControl.ToIrcStatusDashboardPlugInProviderBase(control));
                    }
                }
                // Get a reference to the RC Status Dashboard lib
                IRCStatusDashboard ircStatusDashboard = new RCStatusDashboard();
                // Providers are set between BeginConfiguration and EndConfiguration. With no
                // providers the dashboard is still created, with an empty provider array.
                ircStatusDashboard.BeginConfiguration();
                ircStatusDashboard.SetPlugInProviders(ircDashboardPlugInCollection.ToArray());
                ircStatusDashboard.EndConfiguration();

                RCStatusDashboardControl dashboardControl = new RCStatusDashboardControl
                {
                    DataContext = ircStatusDashboard
                };
                return dashboardControl;
            }
        }

        /// <summary>
        /// Returns true if there is at least one RC Status Dashboard Data Provider Plugin configured. 
        /// </summary>
        public static bool IsRcsStatusDashboardControlConfigured()
        {
            // Get a list of the plug-in providers
            ModuleManager limInstance = ModuleManager.GetInstance();
            lock (limInstance)
            {
                IUnifiedStatusManager[] runtime4UnifiedStatusManagers = limInstance.GetUnifiedStatusManagers();
                // Unlike the builder above, this check loads no hosted controls.
                return runtime4UnifiedStatusManagers.OfType<RCUnifiedStatusUserControl>().Any(unifiedStatusUserControl => unifiedStatusUserControl.IsRCStatusDashboardControl);
            }
        }
    }
}
