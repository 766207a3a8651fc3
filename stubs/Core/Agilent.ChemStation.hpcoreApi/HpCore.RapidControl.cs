// Stand-in for the native core (continued): its thread, further command processors by name, the sequence pause and resume events, the instance and init window handles.
using System;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApi
{
    public partial class HpCore
    {
        public event CoreEventHandler PauseSeqEvent;

        public event CoreEventHandler ResumeSeqEvent;

        /// <summary>The managed thread of the core (that of its invoker), -1 while the core does not run.</summary>
        public int CoreThreadId
        {
            get
            {
                var broker = InvokeBroker;
                return broker == null ? -1 : broker.ThreadId;
            }
        }

        /// <summary>The core's instance handle (0 while the core does not run).</summary>
        public int hAppChemInst
        {
            get { return hwndChemTop == IntPtr.Zero ? 0 : InstrumentNumber; }
        }

        /// <summary>The start-up box of the core; the stand-in shows none.</summary>
        public IntPtr hwndInitBox
        {
            get { return IntPtr.Zero; }
        }

        /// <summary>A command processor of that name (they share the main processor's variables and commands).</summary>
        public CpProxy NewCp(string name)
        {
            return new CpProxy(CommandProcessor.GetHandle(name));
        }
    }
}
