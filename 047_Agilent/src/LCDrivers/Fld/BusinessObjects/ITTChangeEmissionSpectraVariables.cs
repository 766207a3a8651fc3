/*
 * A timetable entry that changes the emission spectra range during a run. It holds start, end and
 * step wavelengths as settable doubles, each with unit, format and input-mask strings. Unlike
 * IFldSpectra it has no Specified flags and no Threshold, and its names spell WaveLength with a
 * capital L.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// FLD ITTChangeEmissionSpectraVariables Business Object
  /// </summary>
  public interface ITTChangeEmissionSpectraVariables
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
    /// The step is a separate value; this contract does not tie it to the distance between
    /// WaveLengthFrom and WaveLengthTo.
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
