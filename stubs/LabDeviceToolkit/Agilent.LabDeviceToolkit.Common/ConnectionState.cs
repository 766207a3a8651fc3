// Stand-in for the state of a lab device toolkit connection (open while the connector is connected).
namespace Agilent.LabDeviceToolkit.Common
{
    public enum ConnectionState
    {
        Closed,
        Open
    }
}
