// Stand-in for an entry of the control panel's instrument list and tile views.
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.UI.Instruments
{
    public interface IInstrumentItem
    {
        Instrument Instrument { get; }
    }
}
