/*
 * Exposes a method part's signals as a read-only binding list of IFldSignal items, with no setter.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;

    #endregion Using Directives

    /// <summary>
    /// IFLDSignals
    /// </summary>
    public interface IFLDSignals : IMethodPart
    {
        IReadOnlyBindingList<IFldSignal> Signal { get; }
    }
}
