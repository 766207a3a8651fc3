// Stand-in for the settings context of one instrument's local settings.
namespace Agilent.ChemStation.Configuration
{
    public class CSLocalInstrumentSettingsContext
    {
        public CSLocalInstrumentSettingsContext(int instrumentId)
        {
            InstrumentId = instrumentId;
        }

        public int InstrumentId { get; private set; }
    }
}
