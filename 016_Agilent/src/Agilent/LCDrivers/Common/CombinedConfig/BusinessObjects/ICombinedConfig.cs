/*
 * Declares the contract for one module's combined configuration: name, serial number, module type
 * and display type, firmware revision and connection details, plus sub-module configurations
 * exposed only through a getter. It adds change notification and IDataErrorInfo validation.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects
{
    public interface ICombinedConfig : IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IReadOnlyBindingList<ISubModuleConfig> SubModuleConfigs { get; } 
       
        IAutoConfigConnectionInfo ConnectionInfo { get; }
        string FirmwareRevision { get; set; }

        string DisplayName { get; set; }
        string SerialNumber { get; set; }
        string ModuleType { get; set;  }
        string ModuleDisplayType { get; set; }       
    }
}
