/*
 * Root contract for the auto-configuration mappings. It exposes the module mappings and the
 * combined-system mappings as read-only binding lists, with change notification and validation
 * errors.
 */
namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    using System.ComponentModel;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    public interface IAutoConfigMappings : IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        #region Public Properties

        IReadOnlyBindingList<IAutoConfigModuleMapping> AutoConfigModuleMappings { get; }
        IReadOnlyBindingList<IAutoConfigCombinedSystemMapping> AutoConfigCombinedSystemMappings { get; }

        #endregion
    }
}
