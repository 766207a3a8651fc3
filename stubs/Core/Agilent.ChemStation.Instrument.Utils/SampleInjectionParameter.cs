// Stand-in for the injection parameters of the core's sample table.
namespace Agilent.ChemStation.Instrument.Utils
{
    public class SampleInjectionParameter
    {
    }
}
