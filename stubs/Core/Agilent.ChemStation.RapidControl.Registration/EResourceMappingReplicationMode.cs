// Stand-in for the directions a resource is replicated in.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EResourceMappingReplicationMode
    {
        eResourceMappingBoth,
        eResourceMappingFrom,
        eResourceMappingTo,
        eResourceMappingOnZero
    }
}
