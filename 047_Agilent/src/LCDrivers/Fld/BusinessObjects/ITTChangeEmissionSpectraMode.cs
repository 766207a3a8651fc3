/*
 * A timetable entry that changes the emission spectra mode during a run; Mode is get-only here and
 * uses this namespace's enum of None, Apex, AllInPeak and All.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangeEmissionSpectraMode Business Object
  /// </summary>
  public interface ITTChangeEmissionSpectraMode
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

    SpectraAcquisitionModeEnum Mode
    {
      get;
    }

    #endregion Properties
    
  }
}
