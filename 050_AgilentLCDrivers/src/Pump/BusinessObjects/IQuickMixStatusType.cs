/*
 * QuickMix status with an enabled flag and a read-only list of composition status entries.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    public interface IQuickMixStatusType : IStatusPart
    {
        bool Enabled { get; set; }

        IReadOnlyBindingList<IQuickMixCompositionsStatus> QuickMixCompositions { get; }
    }
}
