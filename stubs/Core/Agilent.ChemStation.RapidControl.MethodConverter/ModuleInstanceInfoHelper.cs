// Stand-in for the host's description of a module instance for method converters.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public class ModuleInstanceInfoHelper
    {
    }
}
