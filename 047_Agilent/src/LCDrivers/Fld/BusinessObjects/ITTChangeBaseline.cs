/*
 * A timetable entry that switches baseline behaviour during a run, carrying one settable
 * BaselineBehaviourModeEnum from the Serializer namespace: Append (0), Free (1) or Zero (2).
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.LCDrivers.Fld.Serializer;
  #endregion

  /// <summary>
  /// FLD ITTChangeBaseline Business Object
  /// </summary>
  public interface ITTChangeBaseline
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

    BaselineBehaviourModeEnum BaselineVariables
    {
      get;
      set;
    }

    #endregion Properties
    
  }
}
