/*
 * Answers Boolean driver requests by their identifier, choosing one of two answer tables according
 * to whether the application context is the local UI. The local UI table derives most values from
 * the current instrument state: offline status, running method or sequence, access level,
 * permissions, and for identifier "9" the module's connection state. The other table gives fixed
 * values or marks some identifiers as not supported. Both return true when the request was
 * handled, and false for non-Boolean requests or unknown identifiers.
 */
using Agilent.ChemStation.LogicalInstrument.Contract;
using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.RapidControl.ObveTo;
namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Method driver request callback.
    /// </summary>
    class DriverRequestCallback
    {
        /// <summary>
        /// Optional module used only by identifier "9" in the local UI table; it stays null when
        /// the parameterless constructor is used, and that identifier then falls back to true.
        /// </summary>
        private readonly ModuleInfo m_ModuleInfo;

        public DriverRequestCallback()
        {
        }

        public DriverRequestCallback(ModuleInfo moduleInfo)
        {
            m_ModuleInfo = moduleInfo;
        }

        /// <summary>
        /// Default method driver request callback.
        /// </summary>
        /// <param name="driverRequest">Pointer to method driver request object.</param>
        /// <returns>True if the method driver request has been handled (and data has been passed back), false otherwise.</returns>
        public bool DefaultDriverRequestCallback(ref IRCDriverRequest driverRequest)
        {
            // The context is read on every call, so one callback object follows any change of
            // application context between requests.
            if ((AppContext.getInstance().ApplicationContext == AppContext.EApplicationContext.eLocalUI))
            {
                return ChemMain_DriverRequestCallback(ref driverRequest);
            }
            else
            {
                return External_DriverRequestCallback(ref driverRequest);
            }
        }

        private bool ChemMain_DriverRequestCallback(ref IRCDriverRequest driverRequest)
        {
            var rc = true;
            var identifier = driverRequest.Identifier;
            var appContext = AppContext.getInstance();

            // Only IRCDriverRequestBoolean requests get an answer; any other request type leaves
            // the request untouched and returns false.
            if (driverRequest is IRCDriverRequestBoolean)
            {
                var driverRequestBool = driverRequest as IRCDriverRequestBoolean;

                // The third argument makes every identifier match case-insensitive, so
                // "disablemethodediting" selects the same branch as "DisableMethodEditing".
                if (string.Compare(identifier, "1", true) == 0)
                {
                    driverRequestBool.RequestValue = !appContext.Instrument.IsOfflineInstrument;
                }
                else if (string.Compare(identifier, "2", true) == 0)
                {
                    driverRequestBool.RequestValue = appContext.Instrument.SequenceRunning || appContext.Instrument.MethodRunning;
                }
                else if (string.Compare(identifier, "3", true) == 0)
                {
                    var context = AppContext.getInstance().Instrument;
                    // Running state only restricts user-level access; at any other access level a
                    // running method or sequence leaves isInUserAccessLevel false.
                    var isInUserAccessLevel = context.AccessLevel == InstrumentContext.EAccessLevel.eUserLevel && (context.MethodRunning || context.SequenceRunning);

                    // Example: the user has setup-edit permission, is at user level and a sequence
                    // is running, so isInUserAccessLevel is true and the value is false.
                    driverRequestBool.RequestValue = context.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit) && !isInUserAccessLevel;
                }
                else if (string.Compare(identifier, "4", true) == 0)
                {
                    driverRequestBool.RequestValue = false;
                }
                else if (string.Compare(identifier, "5", true) == 0)
                {
                    driverRequestBool.RequestValue = true;
                }
                else if (string.Compare(identifier, "6", true) == 0)
                {
                    driverRequestBool.RequestValue = true;
                }
                else if (string.Compare(identifier, "7", true) == 0)
                {
                    driverRequestBool.RequestValue = false;
                }
                else if (string.Compare(identifier, "8", true) == 0)
                {
                    driverRequestBool.RequestValue = appContext.Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentConfigurationEdit);
                }
                else if (string.Compare(identifier, "9", true) == 0)
                {
                    //Skip the following checks if offline instrument is selected.
                    if (appContext.Instrument.IsOfflineInstrument)
                    {
                        driverRequestBool.RequestValue = false;
                    }
                    else if (null != m_ModuleInfo && m_ModuleInfo.ModuleAdapterInstance.ControlAdapterAvailable)
                    {
                        // This is true only when the adapter's connection state is exactly online;
                        // any other state gives false.
                        driverRequestBool.RequestValue = m_ModuleInfo.ModuleAdapterInstance.ControlAdapter.DeviceStates.ConnectionState == Agilent.RapidControl.Types.EDeviceConnectionStates.eDeviceConnectionStateOnline;
                    }
                    else
                    {
                        driverRequestBool.RequestValue = true;
                    }
                }
                else if (string.Compare(identifier, "DisableMethodEditing", true) == 0)
                {
                    var context = AppContext.getInstance().Instrument;
                    var isInUserAccessLevel = context.AccessLevel == InstrumentContext.EAccessLevel.eUserLevel && (context.MethodRunning || context.SequenceRunning);

                    // This is the exact negation of the identifier "3" value; in the same example
                    // (permitted, user level, sequence running) it gives true.
                    driverRequestBool.RequestValue = isInUserAccessLevel || !context.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit);
                }
                else
                {
                    // An unknown identifier leaves RequestValue unset, and the false result tells
                    // the caller the request was not handled.
                    rc = false;
                }
            }
            else
            {
                rc = false;
            }
            return rc;
        }
        private bool External_DriverRequestCallback(ref IRCDriverRequest driverRequest)
        {
            // Here rc starts true, so every listed identifier counts as handled, including those
            // answered as not supported.
            var rc = true;
            var identifier = driverRequest.Identifier;
            var appContext = AppContext.getInstance();

            if (driverRequest is IRCDriverRequestBoolean)
            {
                var driverRequestBool = driverRequest as IRCDriverRequestBoolean;

                // Unlike the local UI table, no instrument state is read in this table; each
                // listed identifier gets either a fixed value or a not-supported status.
                if (string.Compare(identifier, "1", true) == 0)
                {
                    driverRequestBool.RequestValue = true;
                }
                else if (string.Compare(identifier, "2", true) == 0)
                {
                    // This sets ReturnValue rather than RequestValue, yet the method still returns
                    // true, so the caller must check ReturnValue to see that no value was
                    // supplied.
                    driverRequestBool.ReturnValue = EDriverRequestReturnValue.eDriverRequestNotSupported;
                }
                else if (string.Compare(identifier, "3", true) == 0)
                {
                    driverRequestBool.ReturnValue = EDriverRequestReturnValue.eDriverRequestNotSupported;
                }
                else if (string.Compare(identifier, "4", true) == 0)
                {
                    driverRequestBool.RequestValue = false;
                }
                else if (string.Compare(identifier, "5", true) == 0)
                {
                    driverRequestBool.RequestValue = true;
                }
                else if (string.Compare(identifier, "6", true) == 0)
                {
                    driverRequestBool.RequestValue = true;
                }
                else if (string.Compare(identifier, "7", true) == 0)
                {
                    driverRequestBool.RequestValue = false;
                }
                else if (string.Compare(identifier, "8", true) == 0)
                {
                    driverRequestBool.RequestValue = true;
                }
                else if (string.Compare(identifier, "9", true) == 0)
                {
                    // Identifier "9" is always true here; neither the offline flag nor the module
                    // info is consulted.
                    driverRequestBool.RequestValue = true;
                }
                else if (string.Compare(identifier, "DisableMethodEditing", true) == 0)
                {
                    driverRequestBool.ReturnValue = EDriverRequestReturnValue.eDriverRequestNotSupported;
                }
                else
                {
                    rc = false;
                }
            }
            else
            {
                // As in the local UI table, non-Boolean requests are never answered and give
                // false.
                rc = false;
            }
            return rc;
        }
    }
}
