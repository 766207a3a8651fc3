/*
 * Timetable entry for a scan change. It uses the same base interfaces as the other timetable
 * entries and holds its scan type, wavelength range and step in one IScanVariables object.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Defines a TT entry for Scan
    /// </summary>
    public interface ITTChangeScan:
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
        /// The property is get-only, so a caller changes an entry's scan values on the returned
        /// object.
        /// </summary>
        IScanVariables ScanVariables { get; }
        
    }
}
