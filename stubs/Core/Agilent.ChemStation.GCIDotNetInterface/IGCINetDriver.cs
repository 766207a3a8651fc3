// Stand-in for the core's driver interface: what the core calls on a device driver.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public interface IGCINetDriver
    {
        void Initialize(DEVICEPARAMS DeviceParamsDesc, INITIALIZATION_MODE Mode);

        void Uninitialize();

        void Connect(string strConnectionInfo);

        void Disconnect();

        void GetSerialNumber(ref string strSerNo);

        void GetFirmwareRevision(ref string strFwRev);

        void NewMethod();

        void LoadMethod(string strPath, bool bPreLoadCheck);

        void SaveMethod(string strPath);

        /// <summary>Makes the device ready for the next run (the core calls it before PrepareRun).</summary>
        void DoReadyForRun();

        void PrepareRun();

        void StartRun();

        void StopRun();

        /// <summary>The first device of the run reports its run: each device starts taking the run's raw data.</summary>
        void FirstDeviceInRun();

        /// <summary>The last device left the run (or the run was stopped): each device completes its run.</summary>
        void LastDeviceOutOfRun();

        void AbortRun();

        /// <summary>Makes the injection source the active one (an internal source by its ID, or the manual one), or the external one when not active.</summary>
        void SwitchInjectionSource(bool bIsManualInjectionSource, int nInjectionSourceID, bool vbActive);

        void GetDriverItem(string strKey, ITEM_TYPE Type, out object objVal);

        void SetDriverItem(string strKey, ITEM_TYPE Type, object objVal);
    }
}
