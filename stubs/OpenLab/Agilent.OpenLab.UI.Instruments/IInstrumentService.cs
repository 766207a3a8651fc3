// Stand-in for the control panel's instruments service, where modules register the launcher of their application.
namespace Agilent.OpenLab.UI.Instruments
{
    public interface IInstrumentService
    {
        void RegisterInstrumentLauncher<T>(Application application) where T : IInstrumentLauncher, new();
    }
}
