/*
 * Turns a list of request identifiers into driver request objects, one per identifier, and lets a
 * callback supplied at construction fill in each answer. HandleRequest walks the identifiers, and
 * GetDriverRequest builds each object through CreateDriverRequestObject. It then hands the object
 * to the callback by reference and traces the outcome. GetValue reads the typed value back, and
 * only for that trace line. The callback is the only state shared across requests, and it decides
 * per request whether the request was answered.
 */
using System;
using System.Diagnostics;
using System.Security;
using Agilent.ChemStation.RapidControl.Diagnostics; //ScopeTracer

using Agilent.ChemStation.RapidControl.ObveTo;   //AppContext

using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.RapidControl.DataHelper;

namespace Agilent.ChemStation.RapidControl.Common
{
    internal class DriverRequestHandler
    {
        /// <summary>
        /// Identifiers from this constant down to cDisableMethodEditing are the ones
        /// CreateDriverRequestObject answers with a boolean request object. They are matched
        /// ignoring case, so "disablemethodediting" counts as well.
        /// </summary>
        public const String cIsOnlineInstrument = "1";
        public const String cIsInstrumentRunning = "2";
        public const String cIsInstrumentSetupAllowed = "3";
        public const String cIsMethodCalibrationAllowed = "4";
        public const String cIsDirectControlOutsideRunAllowed = "5";
        public const String cIsDirectControlAlwaysAllowed = "6";
        public const String cIsUserSystemAdmin = "7";
        public const String cIsUserInstrumentAdmin = "8";
        public const String cIsModuleOnline = "9";
        public const String cDisableMethodEditing = "DisableMethodEditing";

        protected static TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

        /// <summary>
        /// The handler receives the request by reference and may replace the object. It returns
        /// true when it answered the request; false makes GetDriverRequest overwrite the return
        /// value with Unknown.
        /// </summary>
        public delegate Boolean RequestCallback(ref IRCDriverRequest driverRequest);

        readonly RequestCallback RequestHandlerCallback;

        public DriverRequestHandler(RequestCallback requestHandler)
        {
            RequestHandlerCallback = requestHandler;
        }

        /// <summary>
        /// Replaces the caller's array with a new one of the same length as identifiers, where
        /// element i answers identifiers[i]. For a null or empty identifier array, the caller's
        /// array is left exactly as it was.
        /// </summary>
        public void HandleRequest(String[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            if (identifiers != null && identifiers.Length > 0)
            {
                DriverRequestList = new IRCDriverRequest[identifiers.Length];

                for (int i = 0; i < identifiers.Length; i++)
                {
                    String requestIdentifier = identifiers[i];
                    DriverRequestList[i] = GetDriverRequest(requestIdentifier);
                }
            }
        }

        /// <summary>
        /// A recognised identifier gets a boolean request preset to Normal. Any other identifier,
        /// including null, gets a generic request preset to Unknown, which the callback can still
        /// change.
        /// </summary>
        private IRCDriverRequest CreateDriverRequestObject(String requestIdentifier)
        {
            IRCDriverRequest driverRequest = null;

            if (0 == String.Compare(requestIdentifier, cIsOnlineInstrument, true)
                || 0 == String.Compare(requestIdentifier, cIsInstrumentRunning, true)
                || 0 == String.Compare(requestIdentifier, cIsInstrumentSetupAllowed, true)
                || 0 == String.Compare(requestIdentifier, cIsMethodCalibrationAllowed, true)
                || 0 == String.Compare(requestIdentifier, cIsDirectControlOutsideRunAllowed, true)
                || 0 == String.Compare(requestIdentifier, cIsDirectControlAlwaysAllowed, true)
                || 0 == String.Compare(requestIdentifier, cIsUserSystemAdmin, true)
                || 0 == String.Compare(requestIdentifier, cIsUserInstrumentAdmin, true)
                || 0 == String.Compare(requestIdentifier, cIsModuleOnline, true)
                || 0 == String.Compare(requestIdentifier, cDisableMethodEditing, true))
            {
                driverRequest = new RCDriverRequestBooleanHelper();
                driverRequest.Identifier = requestIdentifier;
                driverRequest.ReturnValue = EDriverRequestReturnValue.Normal;
            }
            else
            {
                driverRequest = new RCDriverRequestHelper();
                driverRequest.Identifier = requestIdentifier;
                driverRequest.ReturnValue = EDriverRequestReturnValue.Unknown;
            }

            return driverRequest;
        }

        /// <summary>
        /// Example: "DISABLEMETHODEDITING" gets a boolean request set to Normal. If no callback was
        /// given, or the callback returns false, the return value is overwritten with Unknown
        /// before tracing. So Normal survives only when a callback reports the request as handled.
        /// </summary>
        private IRCDriverRequest GetDriverRequest(String requestIdentifier)
        {
            IRCDriverRequest driverRequest;

            using (ScopeTracer traceScopeMethod = new ScopeTracer(m_TraceSource, "RapidControlAdapter::GetDriverRequest"))
            {
                AppContext appContext = AppContext.getInstance();

                driverRequest = CreateDriverRequestObject(requestIdentifier);

                Boolean handled = false;

                if (null != driverRequest &&
                    null != RequestHandlerCallback)
                {
                    // The callback may swap in a different object; whichever object is left in
                    // driverRequest is the one traced and returned.
                    handled = RequestHandlerCallback(ref driverRequest);
                }

                if (!handled)
                {
                    driverRequest.ReturnValue = EDriverRequestReturnValue.Unknown;
                }

                traceScopeMethod.TraceVerbose("Returned request: ID='" + driverRequest.Identifier + "' Return='" + driverRequest.ReturnValue + "'" +
                        "  Value='" + GetValue(driverRequest) + "'");

            }
            return driverRequest;
        }

        /// <summary>
        /// Used only to build the trace text. A request implementing none of the four typed
        /// interfaces yields the marker string instead of a value.
        /// </summary>
        private object GetValue(IRCDriverRequest driverRequest)
        {
            object val;

            if (driverRequest is IRCDriverRequestString)
                val = ((IRCDriverRequestString)driverRequest).RequestValue;
            else if (driverRequest is IRCDriverRequestInt32)
                val = ((IRCDriverRequestInt32)driverRequest).RequestValue;
            else if (driverRequest is IRCDriverRequestBoolean)
                val = ((IRCDriverRequestBoolean)driverRequest).RequestValue;
            else if (driverRequest is IRCDriverRequestDouble)
                val = ((IRCDriverRequestDouble)driverRequest).RequestValue;
            else
                val = "[#error#]";

            return val;
        }
    }
}
