/*
 * Lets a caller ask a UI component for traces. The caller passes the request info and receives the
 * result object through an out parameter instead of a return value.
 */
namespace Agilent.RapidControl.UI.TraceRequest
{
    [
        System.Runtime.InteropServices.ComVisible(true), 
        System.Runtime.InteropServices.Guid("9141B3A7-0397-4e97-AF25-1BAD13986055"), 
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCUITraceProvider
    {
        void RequestTraces(IRCTraceRequestInfo requestInfo, out IRCTraceRequestResult requestResult);
    }
}
