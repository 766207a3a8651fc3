// Stand-in for the access to the core's registers.
using System;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class RegLib : IDisposable
    {
        public RegLib(int hRegLibId)
        {
        }

        /// <summary>The invoker through which calls reach the core's thread.</summary>
        public static InvokeBroker DefaultInvoker { get; set; }

        /// <summary>The register of that name, or null.</summary>
        public Reg reg(string name)
        {
            return RegisterStore.Get(name);
        }

        public void Dispose()
        {
        }
    }
}
