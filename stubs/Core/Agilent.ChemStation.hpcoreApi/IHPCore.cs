// Stand-in for the interface of the native core that hosts the main program and its plug-ins.
using System;

namespace Agilent.ChemStation.hpcoreApi
{
    public interface IHPCore
    {
        event CoreEventHandler PreMacroStartEvent;

        event CoreEventHandler StartupEvent;

        event CoreEventHandler CpFullReadyEvent;

        event CoreEventHandler AfterViewSwitchEvent;

        event CoreEventHandler ShutdownEvent;

        IntPtr hCpMain { get; }

        int hRegLibId { get; }

        int InstrumentNumber { get; }

        bool IsOnlineInstrument { get; }

        Agilent.ChemStation.Util.CpProxyLib.CpProxy MainCpProxy();

        ObjectKeeper GetObjectKeeper();
    }
}
