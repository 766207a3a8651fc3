/*
 * Answers a trace request by setting the result to null; the request info is not read and no trace
 * data is produced.
 */
using Agilent.RapidControl.UI.TraceRequest;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    class TraceRequestHelper
    {
        public TraceRequestHelper()
        {
        }

        public void RequestTrace(Agilent.RapidControl.UI.TraceRequest.IRCTraceRequestInfo requestInfo, out Agilent.RapidControl.UI.TraceRequest.IRCTraceRequestResult requestResult)
        {
            requestResult = null;
        }
    }
}
