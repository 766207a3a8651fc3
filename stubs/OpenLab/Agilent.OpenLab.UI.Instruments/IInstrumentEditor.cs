// Stand-in for the control panel's instrument details editor, as its extensions see it.
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.UI.Instruments
{
    public interface IInstrumentEditor
    {
        Instrument Instrument { get; }
    }
}
