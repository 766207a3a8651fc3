// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlPostChromTraces (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlPostChromTraces : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetChromPostRunTraceData(int nTraceNumber, out double[] dTime, out double[] chromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo chromTraceDataInfo);
        void GetChromPostRunTraceDataStartOffset(int nTraceNumber, out double dOffsetTime);
    }
}
