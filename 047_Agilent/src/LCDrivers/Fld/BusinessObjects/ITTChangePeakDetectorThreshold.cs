/*
 * A timetable entry that changes the peak-detector threshold during a run, as a settable double
 * with unit, format and input-mask strings; it mirrors Threshold in IFldSpectra but has no
 * Specified flag.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangePeakDetectorThreshold Business Object
  /// </summary>
  public interface ITTChangePeakDetectorThreshold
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

    double Threshold
    {
      get;
      set;
    }

    string Threshold_Unit
    {
      get;
    }

    string Threshold_FormatString
    {
      get;
    }

    string Threshold_InputMask
    {
      get;
    }

    #endregion Properties
    
  }
}
