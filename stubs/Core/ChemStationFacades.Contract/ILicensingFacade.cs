// Stand-in for the licensing facade of the core.
namespace ChemStationFacades.Contract
{
    public interface ILicensingFacade
    {
    }
}
