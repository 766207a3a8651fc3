/*
 * Holds the QuickMix setup as a read-only bindable list of virtual channels.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    public interface IQuickMixSolventSetup : IMethodPart
    {
        IReadOnlyBindingList<IVirtualChannel> VirtualChannels { get; }
    }
}
