/*
 * A timetable entry that changes the peak width used by the peak detector during a run; Peakwidth
 * is an int with no unit, format or input-mask companions, unlike the threshold entry.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangePeakwidthPeakDetector Business Object
  /// </summary>
  public interface ITTChangePeakwidthPeakDetector
    :
    ITimetableEntry,
    IMethodPart,
    IConfigDependentBusinessObject,
    IBusinessObjectWithUnits,
    IBusinessObjectWithDefault,
    IBusinessObjectWithFullDefault,
    IBusinessObjectWithLimits,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties

    int Peakwidth
    {
      get;
      set;
    }

    #endregion Properties
    
  }
}
