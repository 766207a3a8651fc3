// Stand-in for the device control interface: what the host asks of a detector control component.
namespace Agilent.DevDrvIF.ModuleControl
{
    public interface IDevDrvGenericModuleControl
    {
        bool InitDevice();
        bool DestroyDevice();
        string GetXMLSettings(int iDataType);
        bool SetXMLSettings(int iDataType, string sXMLSettings);
        bool DoConnect(bool bConnect);
        bool DoPrepareSeqence();
        bool DoPostSequence();
        bool DoPrepareRun();
        bool DoPostRun();
        bool DoStartRun();
        bool DoStopRun();
        bool DoCommand(int iCommandID, ref string sParam1, ref string sParam2, ref string sParam3, ref string sParam4, out int iReturnCode);
        double GetNumberParam(int iParamID);
        string GetStringParam(int iParamID);
        string GetReportString(int iReportType);
        bool SetLogLevel(int iLogLevel);
    }
}
