namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Defines a TT entry for change balance
    /// </summary>
    public interface ITTChangeBalance:
            Agilent.DriverBase.DriverBaseBO.ITimetableEntry, 
            Agilent.DriverBase.DriverBaseBO.IMethodPart, 
            Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithFullDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Do balance or not
        /// </summary>
        bool DoBalance { get; set; }
        
    }
}
