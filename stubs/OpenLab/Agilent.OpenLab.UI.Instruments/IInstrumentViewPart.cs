// Stand-in for the control panel's view part that shows one instrument.
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.UI.Instruments
{
    public interface IInstrumentViewPart
    {
        Instrument Instrument { get; }
    }
}
