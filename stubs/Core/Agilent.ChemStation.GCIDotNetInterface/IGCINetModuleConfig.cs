// Stand-in for the core's module configuration interface: the devices a configuration holds.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public interface IGCINetModuleConfig
    {
        void Initialize(CONFIG_PARAMS ConfigParamsDesc, CONFIG_INITIALIZATION_MODE Mode);

        bool DetectDevices(out string sConnectionInfo);

        int GetDeviceCount();

        void GetDeviceInfo(int nDeviceID, out CONFIG_DEVICEINFO info);

        void Uninitialize();
    }
}
