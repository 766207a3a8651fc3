/*
 * Contract for one combined-system mapping: a settable type ID and auto-config ID, and a get-only
 * sub-module ID list edited in place.
 */
namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using Agilent.DriverBase.DriverBaseBO;

    public interface IAutoConfigCombinedSystemMapping : IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        #region Public Properties

        string TypeID { get; set; }
        string AutoConfigID { get; set; }
        IList<string> SubModuleTypeIDs { get; }

        #endregion
    }
}
