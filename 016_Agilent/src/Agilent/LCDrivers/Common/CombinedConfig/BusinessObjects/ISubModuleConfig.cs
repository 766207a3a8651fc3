/*
 * Declares the contract for one sub-module entry: a device identifier paired with its
 * configuration text, with change notification and IDataErrorInfo validation.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects
{
    public interface ISubModuleConfig : IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        
            string DeviceID { get; set; }
            string ConfigXml { get; set; }
       
    }
}
