/*
 * A timetable entry that changes the excitation spectra mode during a run; Mode is get-only and
 * typed by this namespace's enum of None, Apex, AllInPeak and All.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangeExcitationSpectraMode Business Object
  /// </summary>
  public interface ITTChangeExcitationSpectraMode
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
