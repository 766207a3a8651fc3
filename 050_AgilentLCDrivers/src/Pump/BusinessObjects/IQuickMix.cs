/*
 * QuickMix method part with an enable switch, a virtual channel setup and a solvent composition,
 * each of the latter two flagged as specified.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public interface IQuickMix : IMethodPart
    {
        bool Enabled { get; set; }

        IQuickMixSolventSetup Setup { get; }

        bool SetupSpecified { get; }

        IQuickMixSolventComposition SolventComposition { get; }

        bool SolventCompositionSpecified { get; }            
    }
}
