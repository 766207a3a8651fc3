// Stand-in for the control panel's instruments module: it keeps one launcher per application and finds the one for an instrument.
using System.Collections.Generic;
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.UI.Instruments
{
    public class InstrumentService : IInstrumentService
    {
        private readonly Dictionary<string, IInstrumentLauncher> launchers = new Dictionary<string, IInstrumentLauncher>();

        public void RegisterInstrumentLauncher<T>(Application application) where T : IInstrumentLauncher, new()
        {
            launchers[application.UniqueKey] = new T();
        }

        /// <summary>The launcher of the instrument's application; null when none is registered.</summary>
        public IInstrumentLauncher GetInstrumentLauncher(Instrument instrument)
        {
            IInstrumentLauncher launcher;
            return instrument.Application != null && launchers.TryGetValue(instrument.Application.UniqueKey, out launcher) ? launcher : null;
        }
    }
}
