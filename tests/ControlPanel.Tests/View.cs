using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI.Instruments;

namespace ControlPanel.Tests
{
    /// <summary>What the control panel hands to commands and extensions: a list item, a view part or the details editor of one instrument.</summary>
    internal sealed class View : IInstrumentItem, IInstrumentViewPart, IInstrumentEditor
    {
        public View(Instrument instrument)
        {
            Instrument = instrument;
        }

        public Instrument Instrument { get; private set; }
    }
}
