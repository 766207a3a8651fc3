// Stand-in for the core's application paths and instruments.
namespace Agilent.ChemStation.Instrument.Utils
{
    public interface IApplicationInfo
    {
        /// <summary>The core folder: the program and its driver plug-ins.</summary>
        string CorePath { get; }

        bool GetInstrument(int instrumentNumber, out IInstrumentInfo instrument);
    }
}
