// Stand-in for the module state reports of the instrument-control adapter the core reads.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public interface IRcNetAdapterModuleStateInfo
    {
        event ModuleStateInfoChangedDelegate ModuleStateInfoChanged;

        IRcNetAdapterModuleInfo GetModuleInfo(string moduleID);

        void GetModuleStateInfo(string moduleID, out string[] offlineInfo, out string[] errorInfo, out string[] notReadyInfo);

        string GetEntireModuleStateInfo(bool bUseOfflineInfo, bool bUseErrorInfo, bool bUseNotReadyInfo);
    }
}
