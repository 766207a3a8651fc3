// Stand-in for the core's application paths and instruments.
namespace Agilent.ChemStation.Instrument.Utils
{
    public interface IApplicationInfo
    {
    }
}
