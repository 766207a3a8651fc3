/*
 * Declares a timetable entry that changes the peak detector threshold. It holds one settable
 * double with get-only unit, format string and input mask strings. IFldSpectra.Threshold is also a
 * double, but it has a Specified flag.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangePeakDetectorThreshold Business Object interface for Fld.
    /// </summary>
    public interface ITTChangePeakDetectorThreshold : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject,
        IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        double Threshold { get; set; }

        string Threshold_Unit { get; }

        string Threshold_FormatString { get; }

        string Threshold_InputMask { get; }
    }
}
