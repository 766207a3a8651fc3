// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlChromTraces (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlChromTraces : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetChromTraceData(int nTraceNumber, out double[] dTime, out double[] chromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo chromTraceDataInfo);
        void GetChromTraceDataStartOffset(int nTraceNumber, out double dOffsetTime);
    }
}
