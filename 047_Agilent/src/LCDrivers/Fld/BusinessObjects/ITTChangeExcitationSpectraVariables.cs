/*
 * A timetable entry that changes the excitation spectra range during a run. It holds start, end
 * and step wavelengths as settable doubles, each with unit, format and input-mask strings. It
 * matches the emission variant member for member and, like it, has no Specified flags or
 * threshold.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangeExcitationSpectraVariables Business Object
  /// </summary>
  public interface ITTChangeExcitationSpectraVariables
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

    double WaveLengthFrom
    {
      get;
      set;
    }

    double WaveLengthTo
    {
      get;
      set;
    }

    /// <summary>
    /// The step stands on its own; nothing in this contract links it to the span from
    /// WaveLengthFrom to WaveLengthTo.
    /// </summary>
    double WaveLengthStep
    {
      get;
      set;
    }


    string WaveLengthFrom_Unit
    {
      get;
    }

    string WaveLengthFrom_FormatString
    {
      get;
    }

    string WaveLengthFrom_InputMask
    {
      get;
    }

    string WaveLengthTo_Unit
    {
      get;
    }

    string WaveLengthTo_FormatString
    {
      get;
    }

    string WaveLengthTo_InputMask
    {
      get;
    }

    string WaveLengthStep_Unit
    {
      get;
    }

    string WaveLengthStep_FormatString
    {
      get;
    }

    string WaveLengthStep_InputMask
    {
      get;
    }

    #endregion Properties
    
  }
}
