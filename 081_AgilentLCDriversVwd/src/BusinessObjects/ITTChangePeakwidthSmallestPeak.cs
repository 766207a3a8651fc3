namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Defines a TT entry for peakwidths
    /// </summary>
    public interface ITTChangePeakwidthSmallestPeak:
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
        /// Peakwidth to use
        /// </summary>
        int Peakwidth { get; set; }
        
    }
}
