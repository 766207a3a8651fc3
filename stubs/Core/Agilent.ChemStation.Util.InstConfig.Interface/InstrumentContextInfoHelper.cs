// Stand-in for the plain instrument context that the configuration editor hands its providers.
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public partial class InstrumentContextInfoHelper : IInstrumentContextInfo
    {
        public InstrumentContextInfoHelper(string instrumentName, int instrumentNumber, EInstrumentProductType productType,
                                           string instType, string instTypeRC, string instTypeOL, string instrumentPath, string tempPath,
                                           string chemStationPath, bool isOnline, bool isEmbedded, IWin32Window parent)
        {
            InstrumentName = instrumentName;
            InstrumentNumber = instrumentNumber;
            ProductType = productType;
            InstType = instType;
            InstTypeRC = instTypeRC;
            InstTypeOL = instTypeOL;
            InstrumentPath = instrumentPath;
            TempPath = tempPath;
            ChemStationPath = chemStationPath;
            IsOnline = isOnline;
            IsEmbedded = isEmbedded;
            Parent = parent;
        }

        public string InstrumentName { get; private set; }

        public int InstrumentNumber { get; private set; }

        public EInstrumentProductType ProductType { get; private set; }

        public string InstType { get; private set; }

        public string InstTypeRC { get; private set; }

        public string InstTypeOL { get; private set; }

        public string InstrumentPath { get; private set; }

        public string TempPath { get; private set; }

        public string ChemStationPath { get; private set; }

        public bool IsOnline { get; private set; }

        public bool IsEmbedded { get; private set; }

        public IWin32Window Parent { get; private set; }
    }
}
