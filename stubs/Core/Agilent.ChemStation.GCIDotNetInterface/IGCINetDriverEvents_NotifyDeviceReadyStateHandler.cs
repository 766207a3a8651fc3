// Stand-in for the core's driver event delegate IGCINetDriverEvents_NotifyDeviceReadyStateHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_NotifyDeviceReadyStateHandler(DEVICE_READY_STATE State);
}
