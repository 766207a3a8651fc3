// Stand-in for the core's injector method file.
namespace Agilent.ChemStation.Instrument.Utils.Method
{
    public class InjectorMethodFile
    {
    }
}
