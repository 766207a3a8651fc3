// Stand-in for the host's store flag of one auxiliary trace of a module.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public interface IAuxTraceStorage
    {
        int AuxTraceNumber { get; }

        bool Store { get; }
    }
}
