using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    /// <summary>
    /// Interface contract for VWDStatusViewModel.
    /// </summary>
    public interface IVwdStatusViewModel
    {
        /// <summary>
        /// Gets the instance of ExtenalContactViewModel
        /// </summary>      
        IExternalContactsViewModel ExternalContactsViewModel { get; }

        /// <summary>
        /// Gets the lamp control viewmodel
        /// </summary>
        IMultipleStateIconViewModel LampControlViewModel { get; }

        /// <summary>
        /// Gets the balance control viewmodel
        /// </summary>
        IMultipleStateIconViewModel BalanceControlViewModel { get; }

        /// <summary>
        /// Gets the Lamp Tag ViewModel
        /// </summary>
        ILampTagViewModel LampTagViewModel { get; }

        /// <summary>
        /// Gets the Cell Tag ViewModel
        /// </summary>
        ICellTagViewModel CellTagViewModel { get; }
    }
}
