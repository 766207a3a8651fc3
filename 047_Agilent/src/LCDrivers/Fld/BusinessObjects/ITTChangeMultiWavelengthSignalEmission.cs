/*
 * A timetable entry that changes the emission-side signal of multi-wavelength mode during a run;
 * its single member returns the IFldSignal that carries the new settings, and that object cannot
 * be replaced through this interface.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangeMultiWavelengthSignalEmission Business Object
  /// </summary>
  public interface ITTChangeMultiWavelengthSignalEmission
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
