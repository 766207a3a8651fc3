// Stand-in for the kind of container element the core's container element dialog offers.
namespace Agilent.ChemStation.UI.SynchronizeContainerElements
{
    public enum ElementType
    {
        Method = 0
    }
}
