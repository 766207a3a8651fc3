/*
 * Contract for one module mapping: settable IDs, query strings, display type and combined-system
 * flag, plus a get-only list of additional module queries that callers edit in place.
 */
namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using Agilent.DriverBase.DriverBaseBO;

    public interface IAutoConfigModuleMapping : IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        #region Public Properties

        string TypeID { get; set; }
        string AutoConfigID { get; set; }
        string Queries { get; set; }
        string ListQueries { get; set; }
        bool IsCombinedSystemModule { get; set; }
        string ModuleDisplayType { get; set; }
        IList<string> AdditionalModuleQuery { get; }

        #endregion
    }
}
