// Stand-in for the settings context of the ChemStation-wide local settings.
namespace Agilent.ChemStation.Configuration
{
    public class CSLocalGlobalSettingsContext
    {
    }
}
