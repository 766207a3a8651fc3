/*
 * Exposes five lamp, detector and grating-motor time counters as settable doubles, each with its
 * own unit, format and input-mask strings. It is a diagnostic part rather than a method part and
 * leaves out the limit and full-default interfaces that the method settings carry, so this
 * contract offers no range checking for these values.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives

  using System;
  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;

	#endregion
  
  /// <summary>
	/// FLD RunStartStop Business Object
	/// </summary>
  public interface IRunStartStop : 
    IDiagPart,
    IBusinessObjectWithUnits,
    IBusinessObjectWithDefault,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties

    double LampOnTime
    {
      get;
      set;
    }

    string LampOnTime_Unit
    {
      get;
    }

    string LampOnTime_FormatString
    {
      get;
    }

    string LampOnTime_InputMask
    {
      get;
    }
  
    double LampBurnTime
    {
      get;
      set;
    }

    string LampBurnTime_Unit
    {
      get;
    }

    string LampBurnTime_FormatString
    {
      get;
    }

    string LampBurnTime_InputMask
    {
      get;
    }
  
    /// <summary>
    /// As with the other counters, only the double type is fixed; the unit is read from
    /// PMTExposureTime_Unit rather than assumed.
    /// </summary>
    double PMTExposureTime
    {
      get;
      set;
    }

    string PMTExposureTime_Unit
    {
      get;
    }

    string PMTExposureTime_FormatString
    {
      get;
    }

    string PMTExposureTime_InputMask
    {
      get;
    }
  
    double ExcitationMotorRotationTime
    {
      get;
      set;
    }

    string ExcitationMotorRotationTime_Unit
    {
      get;
    }

    string ExcitationMotorRotationTime_FormatString
    {
      get;
    }

    string ExcitationMotorRotationTime_InputMask
    {
      get;
    }
  
    double EmissionMotorRotationTime
    {
      get;
      set;
    }

    string EmissionMotorRotationTime_Unit
    {
      get;
    }

    string EmissionMotorRotationTime_FormatString
    {
      get;
    }

    string EmissionMotorRotationTime_InputMask
    {
      get;
    }
  
    #endregion Properties

  }
}
