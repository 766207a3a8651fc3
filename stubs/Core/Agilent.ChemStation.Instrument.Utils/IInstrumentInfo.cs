// Stand-in for an instrument as the core's ini file describes it.
namespace Agilent.ChemStation.Instrument.Utils
{
    public interface IInstrumentInfo
    {
        string InstrumentName { get; }

        int InstrumentNumber { get; }

        EProductType ProductType { get; }

        string InstType { get; }

        string InstTypeRC { get; }

        string InstTypeOL { get; }

        string InstrumentPath { get; }

        string TempPath { get; }

        string DataPath { get; }

        string MethodPath { get; }

        string SequencePath { get; }
    }
}
