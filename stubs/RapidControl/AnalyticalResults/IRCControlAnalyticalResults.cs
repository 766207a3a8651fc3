// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCControlAnalyticalResults (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCControlAnalyticalResults : Agilent.RapidControl.ControlInterfaces.IRCControlIFBase, Agilent.RapidControl.ControlInterfaces.IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetAnalyticalResultData(int resultNumber, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultData[] resultData, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo resultDataInfo);
    }
}
