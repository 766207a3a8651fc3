// Stand-in for an injection volume of the core's sample and sequence tables.
namespace Agilent.ChemStation.Instrument.Utils
{
    public class SampleVolume
    {
    }
}
