/*
 * Declares a timetable entry that changes the peak detector's peakwidth as one integer, like
 * IFldMethod.Peakwidth. Unlike the other entries, it has no unit, format or mask strings.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangePeakwidthPeakDetector Business Object interface for Fld.
    /// </summary>
    public interface ITTChangePeakwidthPeakDetector : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject,
        IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        int Peakwidth { get; set; }
    }
}
