/*
 * A timetable entry shaped like the multi-wavelength signal entries: a single get-only IFldSignal
 * holding the emission signal values applied during a run.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangeSignalAEmission Business Object
  /// </summary>
  public interface ITTChangeSignalAEmission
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

    IFldSignal FldSignal
    {
      get;
    }

    #endregion Properties
    
  }
}
