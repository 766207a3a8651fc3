// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFExpectedTrace (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFExpectedTrace
    {
        bool GetExpectedTraceData(int nTraceNumber, out double[] dTime, out double[] dData);
        void GetExpectedTraceScaling(int nTraceNumber, out int nScaleType, out double dMinScaleRange, out double dMaxScaleRange);
    }
}
