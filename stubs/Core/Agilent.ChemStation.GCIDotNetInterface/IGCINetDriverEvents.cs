// Stand-in for the core's driver event (COM source) interface; the driver names it only as the source of its events.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public interface IGCINetDriverEvents
    {
    }
}
