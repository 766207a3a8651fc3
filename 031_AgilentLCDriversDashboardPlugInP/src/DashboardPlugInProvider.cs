/*
 * Receives per-device configuration, status and request responses from the host and forwards each
 * to the plug-in keyed by that device number. Commands and information requests from plug-ins go
 * back out through the UnifiedDirectControl and UnifiedRequestResponse events. Configuration must
 * come first: SetDeviceStatus and ReturnedRequestResponse drop device numbers that no
 * configuration has created. Aggregated states are rebuilt over all plug-ins at EndConfiguration
 * and after every status update. Run-time and action changes flow into the shared helpers, tagged
 * with the module type and device number captured when the plug-in was created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.RapidControl.ComponentProvider;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;

namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    /// <summary>
    /// The LC dashboard plug-in provider the host creates as a driver object: one plug-in per
    /// configured module (found through the mapping table), the modules' states aggregated into one,
    /// their run times and actions gathered, and their commands and requests handed to the host.
    /// </summary>
    public class DashboardPlugInProvider : IPlugInProvider, IRCStatusDashboardPlugInProviderControl,
        IRCStatusDashboardPlugInProviderEvents, IRCStatusDashboardPlugInProviderBasicStates, IRCComponentProviderBaseEvents
    {
        /// <summary>
        /// Keyed by device number, with one entry per configured device; this class only adds
        /// entries.
        /// </summary>
        private readonly Dictionary<int, PluginWrapper> m_plugIns = new Dictionary<int, PluginWrapper>();
        private readonly AggregatedStatusInformation m_aggregatedStatus = new AggregatedStatusInformation();
        private readonly LCRuntimeHelper m_runtimeHelper = new LCRuntimeHelper();
        private readonly ActionChangedHelper m_actionHelper = new ActionChangedHelper();
        /// <summary>
        /// Keys are the scope's enum name, a slash and the id, so the same id in two scopes holds
        /// two values.
        /// </summary>
        private readonly Dictionary<string, string> m_driverData = new Dictionary<string, string>();
        private ManualControlMode m_manualControlMode = ManualControlMode.ControlOnlyWhileNoAcquisition;
        private int m_cookie;

        public event UnifiedDirectControlEventHandler UnifiedDirectControl;
        public event UnifiedRequestResponseEventHandler UnifiedRequestResponse;
        public event UnifiedLogEntryEventHandler LogEntry;
        /// <summary>
        /// An explicitly implemented interface event needs its own add and remove accessors, so
        /// subscribers live in this field, which DriverRequest invokes.
        /// </summary>
        private UnifiedDriverRequestEventHandler m_driverRequest;
        public event EventHandler<EventArgs> ManualControlModeChangedEvent;

        event UnifiedDriverRequestEventHandler IRCComponentProviderBaseEvents.DriverRequest
        {
            add { m_driverRequest += value; }
            remove { m_driverRequest -= value; }
        }

        /// <summary>
        /// The plug-ins of the configured modules, by device number.
        /// </summary>
        public IEnumerable<IDashboardPlugIn> PlugIns
        {
            // Projected lazily on each enumeration, so it also shows plug-ins added after the
            // property was read.
            get { return m_plugIns.Values.Select(wrapper => wrapper.PlugIn); }
        }

        internal LCRuntimeHelper RuntimeInformation
        {
            get { return m_runtimeHelper; }
        }

        internal ActionChangedHelper ActionInformation
        {
            get { return m_actionHelper; }
        }

        public ManualControlMode ManualControlMode
        {
            get { return m_manualControlMode; }
            set
            {
                // Fires on every assignment, even when the mode is unchanged.
                m_manualControlMode = value;
                if (ManualControlModeChangedEvent != null)
                {
                    ManualControlModeChangedEvent(this, EventArgs.Empty);
                }
            }
        }

        IRCBasicStateInfos IRCStatusDashboardPlugInProviderBasicStates.BasicStateInfos
        {
            get { return m_aggregatedStatus.BasicStates.BasicStateInfos; }
        }

        IRCBasicStates IRCStatusDashboardPlugInProviderBasicStates.BasicStates
        {
            get { return m_aggregatedStatus.BasicStates.BasicStates; }
        }

        public void BeginConfiguration()
        {
        }

        public void EndConfiguration()
        {
            m_aggregatedStatus.Update(m_plugIns.Values.Cast<IPlugInWrapper>());
        }

        /// <summary>
        /// The first configuration of a device creates its plug-in; later ones update it.
        /// </summary>
        public void SetConfigSettings(int nDeviceNum, string xmlConfigSettings)
        {
            PluginWrapper wrapper;
            // A repeat configuration only updates the existing plug-in; its module type and event
            // subscriptions stay those of the first configuration.
            if (m_plugIns.TryGetValue(nDeviceNum, out wrapper))
            {
                wrapper.PlugIn.UpdateConfiguration(xmlConfigSettings);
                return;
            }
            // Malformed XML throws here, before anything is added, so a failed configuration
            // leaves no entry.
            string deviceName = GetModuleType(xmlConfigSettings);
            wrapper = new PluginWrapper(nDeviceNum, deviceName, xmlConfigSettings, this);
            // The handlers capture deviceName and nDeviceNum, so each helper receives changes
            // tagged with their module; post-run changes come from the plug-in rather than the
            // wrapper.
            wrapper.RuntimeChangedEvent += (sender, e) => m_runtimeHelper.Update(e.RuntimeState, deviceName, nDeviceNum, e.DeciderPriority, e.TimeToComplete, e.ElapsedTime);
            wrapper.PlugIn.PostRuntimeChangedEvent += (sender, e) => m_runtimeHelper.UpdatePostRuntime(e.RuntimeState, deviceName, nDeviceNum, e.DeciderPriority, e.TimeToComplete, e.ElapsedTime);
            wrapper.ActionChangedEvent += (sender, e) => m_actionHelper.Update(deviceName, nDeviceNum, e);
            // This is reached only for new numbers because TryGetValue returned earlier, so Add
            // cannot hit a duplicate key.
            m_plugIns.Add(nDeviceNum, wrapper);
        }

        public void UpdateConfigSettings(int nDeviceNum, string xmlConfigSettings)
        {
            // An unknown device number here creates a plug-in, just as a first configuration does.
            SetConfigSettings(nDeviceNum, xmlConfigSettings);
        }

        public void SetDeviceStatus(int nDeviceNum, string xmlStatus)
        {
            PluginWrapper wrapper;
            if (m_plugIns.TryGetValue(nDeviceNum, out wrapper))
            {
                wrapper.PlugIn.UpdateStatus(xmlStatus);
                // Each update recomputes the aggregate over all plug-ins, not only the one that
                // changed.
                m_aggregatedStatus.Update(m_plugIns.Values.Cast<IPlugInWrapper>());
            }
        }

        public void ReturnedRequestResponse(int nDeviceNum, string xmlResponse)
        {
            PluginWrapper wrapper;
            if (m_plugIns.TryGetValue(nDeviceNum, out wrapper))
            {
                wrapper.PlugIn.ReturnedRequestResponse(xmlResponse);
            }
        }

        public void RequestInformation(IDashboardPlugIn sender, string xml)
        {
            // The request goes out under the sender's device number; with no subscriber it is
            // dropped.
            if (UnifiedRequestResponse != null)
            {
                UnifiedRequestResponse(sender.DeviceNumber, xml);
            }
        }

        public void ExecuteCommand(IDashboardPlugIn sender, string commandXml)
        {
            if (UnifiedDirectControl != null)
            {
                UnifiedDirectControl(sender.DeviceNumber, commandXml);
            }
        }

        /// <summary>
        /// Driver data is kept per identifier and scope for the lifetime of the provider.
        /// </summary>
        public void RequestDriverData(string id, DashboardDriverDataMode mode, DashboardDriverDataScope scope, out int cookie, out string data)
        {
            // Pre-increment makes the first cookie 1. A missing key leaves data null.
            cookie = ++m_cookie;
            m_driverData.TryGetValue(scope + "/" + id, out data);
        }

        public void StoreDriverData(string id, string data, int cookie, DashboardDriverDataMode mode, DashboardDriverDataScope scope)
        {
            // Overwrites any earlier value for the same scope and id.
            m_driverData[scope + "/" + id] = data;
        }

        public void UnlockDriverData(string id, int cookie, DashboardDriverDataMode mode, DashboardDriverDataScope scope)
        {
        }

        public IDashboardDriverRequest[] DriverRequest(string[] identifiers)
        {
            // Starting with an empty array means a handler that leaves it untouched yields no
            // requests; a handler that sets it to null is covered by the null-coalescing check
            // below.
            IRCDriverRequest[] requests = new IRCDriverRequest[0];
            if (m_driverRequest != null)
            {
                m_driverRequest(identifiers, ref requests);
            }
            // The host answers with its own boolean requests; the plug-ins read them as dashboard requests.
            return (requests ?? new IRCDriverRequest[0]).OfType<IRCDriverRequestBoolean>().Where(request => s_results.ContainsKey(request.ReturnValue))
                .Select(request => (IDashboardDriverRequest)new DriverRequestBoolean(request)).ToArray();
        }

        /// <summary>
        /// Only return values in this table reach the plug-ins, because DriverRequest filters on
        /// it; Result's indexer therefore finds the value seen at filtering.
        /// </summary>
        private static readonly Dictionary<EDriverRequestReturnValue, DashboardDriverRequestReturnValue> s_results = new Dictionary<EDriverRequestReturnValue, DashboardDriverRequestReturnValue>
        {
            { EDriverRequestReturnValue.Succeeded, DashboardDriverRequestReturnValue.Succeeded },
            { EDriverRequestReturnValue.DriverOfflineError, DashboardDriverRequestReturnValue.DriverOfflineError },
            { EDriverRequestReturnValue.TimeoutError, DashboardDriverRequestReturnValue.TimeoutError }
        };

        /// <summary>
        /// Reads through to the host request on every access instead of copying its fields.
        /// </summary>
        private sealed class DriverRequestBoolean : IDashboardDriverRequestBoolean
        {
            private readonly IRCDriverRequestBoolean m_request;

            public DriverRequestBoolean(IRCDriverRequestBoolean request)
            {
                m_request = request;
            }

            public string Identifier { get { return m_request.Identifier; } }
            public DashboardDriverRequestReturnValue Result { get { return s_results[m_request.ReturnValue]; } }
            public bool Value { get { return m_request.RequestValue; } }
        }

        /// <summary>
        /// The module type of a configuration is the name of its root element (PumpConfig,
        /// SamplerConfig, ...), which the mapping table's module ids are part of.
        /// </summary>
        private static string GetModuleType(string xmlConfigSettings)
        {
            // Only the local name is taken, so a namespace on the root element does not change the
            // module type.
            return XElement.Parse(xmlConfigSettings).Name.LocalName;
        }
    }
}
