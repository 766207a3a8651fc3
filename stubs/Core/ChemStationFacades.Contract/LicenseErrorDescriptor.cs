// Stand-in for a licence error the licensing facade shows.
namespace ChemStationFacades.Contract
{
    public class LicenseErrorDescriptor
    {
    }
}
