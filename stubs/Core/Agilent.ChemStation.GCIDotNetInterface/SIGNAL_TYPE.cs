// Stand-in for the core's driver interface enum SIGNAL_TYPE (the kind of a monitor signal).
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum SIGNAL_TYPE
    {
        SIGNALTYPE_DETECTOR,
        SIGNALTYPE_PRESSURE,
        SIGNALTYPE_TEMPERATURE,
        SIGNALTYPE_FLOW
    }
}
