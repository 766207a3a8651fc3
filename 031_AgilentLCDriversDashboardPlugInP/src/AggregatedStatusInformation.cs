/*
 * Condenses the device states reported by a set of plug-ins into one connection, ready, run and
 * error state plus merged info lists, and hands both to the basic-states helper, which decides
 * whether listeners are notified. Each state is derived by a precedence rule in which a single
 * module's worse or more active state overrides the rest. An empty collection gives the most
 * favourable value. Update enumerates the same collection once per state rule and once per info
 * list, so it must yield the same wrappers every time.
 */
namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    using System.Collections.Generic;
    using Agilent.LCDrivers.RapidControl.DataHelper;
    using Agilent.RapidControl.Types;
    using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
    using Agilent.RapidControl.UI.PlugInProviderInterfaces;

    internal class AggregatedStatusInformation
    {
        #region Fields
        /// <summary>
        /// Created once and kept for the object's lifetime, so callers holding the exposed
        /// BasicStates see every later update on the same instance.
        /// </summary>
        private readonly RCStatusUIPlugInProviderBasicStatesHelper m_basicStatesHelper =
            new RCStatusUIPlugInProviderBasicStatesHelper();
        #endregion

        #region Constructors
        #endregion

        #region Properties
        public IRCStatusDashboardPlugInProviderBasicStates BasicStates
        {
            get
            {
                return m_basicStatesHelper;
            }
        }
        #endregion

        #region Methods
        internal void Update(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            // Both arguments are built fresh on each call; the helper compares them with its
            // previous values before replacing them.
            m_basicStatesHelper.UpdateBasicStates(UpdateBasicStates(pluginWrappers), UpdateBasicStatesInfo(pluginWrappers));
        }

        private static BasicStateHelper UpdateBasicStates(IEnumerable<IPlugInWrapper> valueCollection)
        {
            // The four states are computed independently, each with its own pass over the
            // collection.
            return new BasicStateHelper()
                       {
                           ConnectionState = CreatePlugInProviderConnectionState(valueCollection),
                           ReadyState = CreatePlugInProviderReadyState(valueCollection),
                           RunState = CreatePlugInProviderRunState(valueCollection),
                           ErrorState = CreatePlugInProviderErrorState(valueCollection)
                       };
        }

        /// <summary>
        /// Scans in a fixed priority order (RUNNING_ESTIMATING, RUNNING, PAUSED, STOPPING,
        /// INITIALIZING) and returns the first of these states found in any module. For example,
        /// one PAUSED and one RUNNING module give RUNNING. If no module matches, including an empty
        /// collection or one with only other values, the result is IDLE. The collection may be
        /// walked up to five times.
        /// </summary>
        private static EDeviceRunStates CreatePlugInProviderRunState(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.RunState == EDeviceRunStates.RUNNING_ESTIMATING)
                {
                    return EDeviceRunStates.RUNNING_ESTIMATING;
                }
            }

            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.RunState == EDeviceRunStates.RUNNING)
                {
                    return EDeviceRunStates.RUNNING;
                }
            }

            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.RunState == EDeviceRunStates.PAUSED)
                {
                    return EDeviceRunStates.PAUSED;
                }
            }

            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.RunState == EDeviceRunStates.STOPPING)
                {
                    return EDeviceRunStates.STOPPING;
                }
            }

            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.RunState == EDeviceRunStates.INITIALIZING)
                {
                    return EDeviceRunStates.INITIALIZING;
                }
            }

            return EDeviceRunStates.IDLE;
        }

        /// <summary>
        /// NOT_READY from any module wins. Otherwise any CHECKING module makes the result
        /// CHECKING. An empty collection yields READY.
        /// </summary>
        private static EDeviceReadyStates CreatePlugInProviderReadyState(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            // Starts at READY so an empty collection or all-READY modules stay READY.
            EDeviceReadyStates readyState = EDeviceReadyStates.READY;
            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.ReadyState == EDeviceReadyStates.NOT_READY)
                {
                    return EDeviceReadyStates.NOT_READY;
                }

                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.ReadyState == EDeviceReadyStates.CHECKING)
                {
                    readyState = EDeviceReadyStates.CHECKING;
                }
            }

            return readyState;
        }

        /// <summary>
        /// A HARD_ERROR_STATE module decides the result; otherwise the aggregate is
        /// NO_ERROR_STATE or SOFT_ERROR_STATE; unknown values count as soft errors. The loop stops
        /// at the first hard error.
        /// </summary>
        private static EDeviceErrorStates CreatePlugInProviderErrorState(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            // Stays NO_ERROR_STATE only if every module reports NO_ERROR_STATE or the collection
            // is empty.
            EDeviceErrorStates errorState = EDeviceErrorStates.NO_ERROR_STATE;
            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                switch (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.ErrorState)
                {
                    case EDeviceErrorStates.NO_ERROR_STATE:
                        break;

                    case EDeviceErrorStates.SOFT_ERROR_STATE:
                        errorState = EDeviceErrorStates.SOFT_ERROR_STATE;
                        break;

                    case EDeviceErrorStates.HARD_ERROR_STATE:
                        return EDeviceErrorStates.HARD_ERROR_STATE;
                    default:
                        errorState = EDeviceErrorStates.SOFT_ERROR_STATE;
                        break;
                }
            }

            return errorState;
        }

        /// <summary>
        /// DISCONNECTED from any module returns immediately; any other value that is not
        /// COMPLETE_CONNECTED downgrades the result to PARTIAL_CONNECTED. Three complete modules
        /// give COMPLETE_CONNECTED, one partial among them gives PARTIAL_CONNECTED, and an empty
        /// collection also gives COMPLETE_CONNECTED.
        /// </summary>
        private static EDeviceConnectionStates CreatePlugInProviderConnectionState(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            EDeviceConnectionStates connectionState = EDeviceConnectionStates.COMPLETE_CONNECTED;
            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.ConnectionState ==
                    EDeviceConnectionStates.DISCONNECTED)
                {
                    return EDeviceConnectionStates.DISCONNECTED;
                }

                if (pluginWrapper.PlugIn.StatusBarInformation.DeviceStates.ConnectionState !=
                    EDeviceConnectionStates.COMPLETE_CONNECTED)
                {
                    connectionState = EDeviceConnectionStates.PARTIAL_CONNECTED;
                }
            }

            return connectionState;
        }

        /// <summary>
        /// Each category concatenates every module's strings in plug-in enumeration order.
        /// </summary>
        private static BasicStateInfoHelper UpdateBasicStatesInfo(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            BasicStateInfoHelper basicStatesInfo = new BasicStateInfoHelper();
            basicStatesInfo.OfflineInfo.AddRange(CreatePlugInProviderOfflineInfo(pluginWrappers));
            basicStatesInfo.ErrorInfo.AddRange(CreatePlugInProviderErrorInfo(pluginWrappers));
            basicStatesInfo.NotReadyInfo.AddRange(CreatePlugInProviderNotReadyInfo(pluginWrappers));
            return basicStatesInfo;
        }

        /// <summary>
        /// Concatenates without deduplicating: two modules reporting the same message produce it
        /// twice.
        /// </summary>
        private static IEnumerable<string> CreatePlugInProviderNotReadyInfo(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            List<string> notReadyInfo = new List<string>();
            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                notReadyInfo.AddRange(pluginWrapper.PlugIn.StatusBarInformation.DeviceStateInfos.NotReadyInfo);
            }

            return notReadyInfo;
        }

        private static IEnumerable<string> CreatePlugInProviderErrorInfo(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            List<string> errorInfo = new List<string>();
            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                errorInfo.AddRange(pluginWrapper.PlugIn.StatusBarInformation.DeviceStateInfos.ErrorInfo);
            }

            return errorInfo;
        }

        /// <summary>
        /// Same concatenation as the other info lists, reading each module's offline messages.
        /// </summary>
        private static IEnumerable<string> CreatePlugInProviderOfflineInfo(IEnumerable<IPlugInWrapper> pluginWrappers)
        {
            List<string> offlineInfo = new List<string>();
            foreach (IPlugInWrapper pluginWrapper in pluginWrappers)
            {
                offlineInfo.AddRange(pluginWrapper.PlugIn.StatusBarInformation.DeviceStateInfos.OfflineInfo);
            }

            return offlineInfo;
        }
        #endregion
    }
}
