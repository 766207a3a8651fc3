// Stand-in for a sample location of the core's sample and sequence tables.
namespace Agilent.ChemStation.Instrument.Utils
{
    public class SampleLocation
    {
    }
}
