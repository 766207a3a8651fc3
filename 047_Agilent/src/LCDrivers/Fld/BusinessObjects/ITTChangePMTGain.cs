/*
 * A timetable entry that changes the photomultiplier gain during a run. The gain is an int rather
 * than a double, yet it still carries unit, format and input-mask strings, matching
 * IFldStatus.PMTGain.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangePMTGain Business Object
  /// </summary>
  public interface ITTChangePMTGain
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

    int PMTGain
    {
      get;
      set;
    }

    string PMTGain_Unit
    {
      get;
    }

    string PMTGain_FormatString
    {
      get;
    }

    string PMTGain_InputMask
    {
      get;
    }

    #endregion Properties
    
  }
}
