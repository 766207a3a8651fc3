/*
 * Asks the driver for three boolean requests, turns the answers into a DeviceAccessRights value
 * and caches it. Whenever a refresh yields different values, it raises AccessRightsChangedEvent
 * with the old and new rights. UpdateAccessRights must be called to refresh, because
 * GetAccessRights only returns the cached object. Missing, failed or non-boolean answers leave
 * defaults in place, and a driver call that throws is logged and the defaults are used.
 */
using System;
using System.Linq.Expressions;
using Agilent.RapidControl.DataInterfaces;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public class DriverRequestService: IDriverRequestService
    {
        private DriverRequestDelegate m_driverRequestdelegate;
        /// <summary>
        /// Starts as EnabledWhenIdle with editing allowed, which is what the first refresh compares
        /// against.
        /// </summary>
        private DeviceAccessRights m_cache = new DeviceAccessRights(ManualControlModeEnum.EnabledWhenIdle);

        public DriverRequestService(DriverRequestDelegate driverRequestdelegate)
        {
            m_driverRequestdelegate = driverRequestdelegate;
            // Runs before any caller can subscribe, so this first refresh fills the cache without
            // raising the event.
            UpdateAccessRights();
        }

        public void UpdateAccessRights()
        {
            // Copies the current rights before the cache is replaced, so handlers receive the
            // previous values as OldAccessRights.
            IDeviceAccessRights oldMode = m_cache.Clone();
            m_cache = GetManualControlMode();
            if (!m_cache.Equals(oldMode))
            {
                OnManualControlModeChanged(oldMode, m_cache);
            }
        }

        private void OnManualControlModeChanged(IDeviceAccessRights oldMode, IDeviceAccessRights newMode)
        {
            // Taking a local copy of the delegate means a subscriber that unsubscribes between the
            // null check and the call cannot cause a null invocation.
            EventHandler<DeviceAccessRightsChangedEventArgs> handler = AccessRightsChangedEvent;
            if (handler != null)
            {
                DeviceAccessRightsChangedEventArgs eventArg = new DeviceAccessRightsChangedEventArgs(oldMode, newMode);
                handler(this, eventArg);
            }
        }

        private DeviceAccessRights GetManualControlMode()
        {
            // These are the defaults when an answer is missing: not ready, user access on, editing
            // not disabled. Together they resolve to EnabledWhenIdle with editing allowed.
            bool isDeviceReady = false;
            bool isUserAccessEnabled = true;
            bool isMethodEditingDisabled = false;
            try
            {
                string[] requestIdentifiers = { "5", "6", "3" };
                IRCDriverRequest[] requestResults = m_driverRequestdelegate(requestIdentifiers);
                if (requestResults != null)
                {
                    foreach (var request in requestResults)
                    {
                        // Only results that succeeded and carry a boolean are applied, and any
                        // other result leaves its flag at the default. If an identifier comes back
                        // twice, the last applied answer wins.
                        if (request.ReturnValue == EDriverRequestReturnValue.OK && request is IRCDriverRequestBoolean)
                        {
                            if (request.Identifier == "5")
                            {
                                isUserAccessEnabled = (request as IRCDriverRequestBoolean).RequestValue;
                            }
                            if (request.Identifier == "6")
                            {
                                isDeviceReady = (request as IRCDriverRequestBoolean).RequestValue;
                            }
                            if (request.Identifier == "3")
                            {
                                // The value is inverted here and inverted back when
                                // IsMethodEditingAllowed is set, so a true answer to "3" ends up
                                // as editing allowed.
                                isMethodEditingDisabled = !(request as IRCDriverRequestBoolean).RequestValue;
                            }
                            CustomLogger.AddDebugLog(String.Format("DriverRequest[{0}] = {1}", request.Identifier, (request as IRCDriverRequestBoolean).RequestValue));
                        }
                        else
                        {
                            CustomLogger.AddDebugLog("DriverRequestService.GetManualControlMode: Unexpeceted request result returned");
                        }
                    }
                }
                else
                {
                    CustomLogger.AddDebugLog("DriverRequestService.GetManualControlMode: DriverRequest returns null");
                }
            }
            catch (Exception ex)
            {
                // Values read before the exception are kept, and the rest stay at their defaults.
                CustomLogger.AddExceptionLog(ex);
            }
            
            DeviceAccessRights newMode;
            // isDeviceReady outranks isUserAccessEnabled. For example, "6" true with "5" false
            // still gives AlwaysEnabled, while both false gives NeverEnabled.
            if (isDeviceReady)
            {
                newMode = new DeviceAccessRights(ManualControlModeEnum.AlwaysEnabled);
            }
            else if (isUserAccessEnabled)
            {
                newMode = new DeviceAccessRights(ManualControlModeEnum.EnabledWhenIdle);
            }
            else
            {
                newMode = new DeviceAccessRights(ManualControlModeEnum.NeverEnabled);
            }
            newMode.IsMethodEditingAllowed = !isMethodEditingDisabled;
            CustomLogger.AddDebugLog(String.Format("DriverRequestService.GetManualControlMode: IsMethodEditingAllowed: {0}, ManualControlMode: {1}", newMode.IsMethodEditingAllowed, newMode.ManualControlMode));
            return newMode;
        }


        #region IDriverRequestService Members

        public event EventHandler<DeviceAccessRightsChangedEventArgs> AccessRightsChangedEvent;
        
        IDeviceAccessRights IDriverRequestService.GetAccessRights()
        {
            // Returns the cached instance itself, so it reflects the last UpdateAccessRights call,
            // not the driver's current state.
            return m_cache;
        }

        #endregion
    }

    public class DeviceAccessRightsChangedEventArgs : EventArgs
    {
        private IDeviceAccessRights mOldMode;
        private IDeviceAccessRights mNewMode;

        public DeviceAccessRightsChangedEventArgs(IDeviceAccessRights oldMode, IDeviceAccessRights newMOde)
        {
            mOldMode = oldMode;
            mNewMode = newMOde;
        }

        public IDeviceAccessRights OldAccessRights
        {
            get
            {
                return mOldMode;
            }
        }
        public IDeviceAccessRights NewAccessRights
        {
            get
            {
                return mNewMode;
            }
        }
    }
}
