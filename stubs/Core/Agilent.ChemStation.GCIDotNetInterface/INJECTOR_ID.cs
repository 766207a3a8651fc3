// Stand-in for the core's driver interface enum INJECTOR_ID.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum INJECTOR_ID
    {
        INJECTOR_1 = 1,
        INJECTOR_2 = 2,
        INJECTOR_MANUAL = 3
    }
}
