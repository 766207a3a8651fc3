using System;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.UI.AutoConfigInterfaces;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    /// <summary>
    /// Wraps IRCUIPostAutoConfig from the loaded UI object. It logs each outgoing call and rethrows
    /// failures as RCCallException.
    /// </summary>
    internal class RCPostAutoConfigUI : RCUIInterfaceBase, IDisposable
    {
        #region Private variables

        private IRCUIPostAutoConfig m_IRCUIPostAutoConfig;

        private bool m_bDisposed;

        #endregion

        #region Public methods

        /// <summary>
        /// Constructor, should be called only by RCModuleBase
        /// </summary>
        /// <param name="strAssemblyName">The implementing assembly.</param>
        /// <param name="strClassName">The name of the class.</param>
        /// <param name="LogFile">The log file.</param>
        public RCPostAutoConfigUI(string strAssemblyName, string strClassName, LogFile LogFile)
            : base(strAssemblyName, strClassName, true, LogFile)
        {
        } // RCPostAutoConfigUI()

        /// <summary>
        /// The object invoking this method is no longer needed and and calls Release().
        /// </summary>
        public override void Dispose()
        {
            // Repeated Dispose calls do nothing. The flag is set only after base.Dispose returns,
            // so a throwing base leaves a later call free to try again.
            if (m_bDisposed)
            {
                return;
            }

            base.Dispose();

            // Don't allow further calls 
            m_bDisposed = true;

            // Take this object off the finalization queue so that the finalizer will not be called
            GC.SuppressFinalize(this);
        } // Dispose()

        #endregion

        #region IRCUIPostAutoConfig implementation

        /// <summary>
        /// This method returns DeviceIDs and autoconfig settings from the UI - at sequence start.
        /// </summary>
        /// <param name="deviceID">The device IDs.</param>
        /// <param name="autoConfigSettings">The autoconfig settings.</param>
        public void IRCUIAutoConfig_GetDeviceInformation(out string[] deviceID, out string[] autoConfigSettings)
        {
            using (new ScopeTracer(m_TraceSource, "IRCUIPostAutoConfig::GetDeviceInformation"))
            {
                try
                {
                    LogOutgoingCall("IRCUIPostAutoConfig", "GetDeviceInformation");
                    // Runs on the calling thread without invoke marshalling, unlike ShowHelp.
                    m_IRCUIPostAutoConfig.GetDeviceInformation(out deviceID, out autoConfigSettings);
                    LogOutgoingCallResult("IRCUIPostAutoConfig", "GetDeviceInformation",
                        "deviceID={0} autoConfigSettings={1}", deviceID, autoConfigSettings);
                }
                catch (Exception ex)
                {
                    HandleException("IRCUIPostAutoConfig", "GetDeviceInformation", ex);
                    // The exception is logged first, then rethrown wrapped with the interface and
                    // method name.
                    throw new RCCallException("IRCUIPostAutoConfig", "GetDeviceInformation", ex);
                }
            }
        } // GetDeviceInformation()

        /// <summary>
        /// This method sets the DeviceIDs and autoconfig settings in the UI.
        /// </summary>
        /// <param name="deviceID">The device IDs.</param>
        /// <param name="autoConfigSettings">The autoconfig settings received after the device driver has been read-out.</param>
        public void IRCUIPostAutoConfig_SetDeviceInformation(string[] deviceID, string[] autoConfigSettings)
        {
            using (new ScopeTracer(m_TraceSource, "IRCUIPostAutoConfig::SetDeviceInformation"))
            {
                try
                {
                    LogOutgoingCall("IRCUIPostAutoConfig", "SetDeviceInformation", "deviceID={0} autoConfigSettings={1}", deviceID, autoConfigSettings);
                    m_IRCUIPostAutoConfig.SetDeviceInformation(deviceID, autoConfigSettings);
                    LogOutgoingCallResult("IRCUIPostAutoConfig", "SetDeviceInformation");
                }
                catch (Exception ex)
                {
                    HandleException("IRCUIPostAutoConfig", "SetDeviceInformation", ex);
                    throw new RCCallException("IRCUIPostAutoConfig", "SetDeviceInformation", ex);
                }
            }
        } // SetDeviceInformation()

        /// <summary>
        /// This method shows the help file of the PostAutoConfig activity
        /// </summary>
        public void IRCUIPostAutoConfig_ShowHelp()
        {
            using (new ScopeTracer(m_TraceSource, "IRCUIPostAutoConfig::ShowHelp"))
            {
                if (this.IsInvokeNecessary())
                {
                    // Re-enters this method through DoInvokeCall, so the UI call runs in the else
                    // branch once no invoke is needed.
                    this.DoInvokeCall(new ShowHelpDelegate(IRCUIPostAutoConfig_ShowHelp));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIPostAutoConfig", "ShowHelp");
                        m_IRCUIPostAutoConfig.ShowHelp();
                        LogOutgoingCallResult("IRCUIPostAutoConfig", "ShowHelp");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIPostAutoConfig", "ShowHelp", ex);
                        throw new RCCallException("IRCUIPostAutoConfig", "ShowHelp", ex);
                    }
                }
            }
        } // IRCUIPostAutoConfig_ShowHelp()

        #endregion IRCUIPostAutoConfig implementation

        #region Public functions

        /// <summary>
        /// Checks whether IRCUIPostAutoConfig is implemented.
        /// </summary>
        /// <returns>Flag whether IRCUIPostAutoConfig is supported.</returns>
        public bool IsIRCUIPostAutoConfigSupported()
        {
            // Null when the loaded object does not implement the interface, since SetupInterfaces
            // uses an 'as' cast.
            return m_IRCUIPostAutoConfig != null;
        } // IsIRCUIPostAutoConfigSupported()

        #endregion Public functions

        #region Internal helpers

        /// <summary>
        /// Implements the necessary checks against the required interfaces of the current module
        /// </summary>
        /// <param name="strMissingInterfaces">The missing interfaces are stored in this variable.</param>
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool bRetVal = true;
            strMissingInterfaces = string.Empty;

            if (m_IRCUIPostAutoConfig == null)
            {
                // Each missing name is appended with a trailing separator, which is trimmed below.
                strMissingInterfaces = strMissingInterfaces + "IRCUIPostAutoConfig" + ", ";
            }

            if (!string.IsNullOrEmpty(strMissingInterfaces))
            {
                if (strMissingInterfaces.EndsWith(", "))
                {
                    // Example: "IRCUIPostAutoConfig, " becomes "IRCUIPostAutoConfig".
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                }
                
                // A single missing interface is enough to fail the check.
                bRetVal = false;
            }

            return bRetVal;
        } // CheckRequiredInterfaces()

        /// <summary>
        /// Release the interfaces
        /// </summary>
        protected override void ReleaseInterfaces()
        {
            m_IRCUIPostAutoConfig = null;
        } // ReleaseInterfaces()

        /// <summary>
        /// Setup the required interfaces
        /// </summary>
        protected override void SetupInterfaces()
        {
            // all required interfaces
            // Remember when extending this method also extend the CheckRequiredInterfaces methods which checks
            // if all required interfaces are supported.
            m_IRCUIPostAutoConfig = m_IRCUnknown as IRCUIPostAutoConfig;
        } // SetupInterfaces()

        /// <summary>
        /// Hook up to the events
        /// </summary>
        private void SubscribeEvents()
        {
        }

        /// <summary>
        /// Unhook the events
        /// </summary>
        private void UnSubscribeEvents()
        {
        }

        #endregion // Internal functions

        #region Private delegates

        /// <summary>
        /// Matches the parameterless ShowHelp signature, so DoInvokeCall can call it.
        /// </summary>
        private delegate void ShowHelpDelegate();

        #endregion // Private delegates
    } // RCPostAutoConfigUI
} // Agilent.ChemStation.RapidControl.InterfaceWrapper
