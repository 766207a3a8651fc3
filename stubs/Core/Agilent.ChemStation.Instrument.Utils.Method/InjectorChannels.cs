// Stand-in for the injector channels of the core's injector method file.
namespace Agilent.ChemStation.Instrument.Utils.Method
{
    public class InjectorChannels
    {
    }
}
