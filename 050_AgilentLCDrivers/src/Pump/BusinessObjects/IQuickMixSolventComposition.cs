/*
 * Holds the QuickMix composition as a read-only bindable list of solvent channel entries.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    public interface IQuickMixSolventComposition : IMethodPart
    {
        IReadOnlyBindingList<IQuickMixSolventChannel> QuickMixSolventChannels { get; }
    }
}
