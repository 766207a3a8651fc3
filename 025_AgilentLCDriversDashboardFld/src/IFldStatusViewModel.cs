/*
 * Exposes the external-contacts, lamp and balance sub-view-models as interfaces; StatusViewModel
 * implements each explicitly by returning its concrete instance.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Fld
{
    public interface IFldStatusViewModel
    {
        IExternalContactsViewModel ExternalContactsViewModel { get; }
        IMultipleStateIconViewModel LampControlViewModel { get; }
        IMultipleStateIconViewModel BalanceControlViewModel { get; }
    }
}
