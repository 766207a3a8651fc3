// Stand-in for what a configuration provider is told about the instrument it configures.
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public interface IInstrumentContextInfo
    {
        string InstrumentName { get; }

        int InstrumentNumber { get; }

        EInstrumentProductType ProductType { get; }

        string InstType { get; }

        string InstTypeRC { get; }

        string InstTypeOL { get; }

        string InstrumentPath { get; }

        string TempPath { get; }

        /// <summary>The ChemStation folder; its Core folder holds the provider list.</summary>
        string ChemStationPath { get; }

        bool IsOnline { get; }

        /// <summary>Whether the instrument runs (a configuration saved now applies after the run).</summary>
        bool IsRunning { get; }

        bool IsEmbedded { get; }

        /// <summary>The window that the providers' dialogs belong to.</summary>
        IWin32Window Parent { get; }
    }
}
