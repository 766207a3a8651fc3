/*
 * A timetable entry that changes the excitation-side signal of multi-wavelength mode during a run,
 * exposing one get-only IFldSignal holding the new settings, shaped like the emission variant.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangeMultiWavelengthSignalExcitation Business Object
  /// </summary>
  public interface ITTChangeMultiWavelengthSignalExcitation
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
