// Stand-in for the core's driver event delegate IGCINetDriverEvents_NotifyDeviceErrorStateHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_NotifyDeviceErrorStateHandler(DEVICE_ERROR_STATE Error);
}
