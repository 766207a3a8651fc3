// Stand-in for the control panel's contract of a launcher that opens the instruments of one application.
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.UI.Instruments
{
    public interface IInstrumentLauncher
    {
        void LaunchInstrument(Instrument instrument);

        void LaunchInstrumentOffline(Instrument instrument);

        bool CanLaunchInstrument(Instrument instrument, ref string reason);

        bool CanLaunchInstrumentOffline(Instrument instrument, ref string reason);
    }
}
