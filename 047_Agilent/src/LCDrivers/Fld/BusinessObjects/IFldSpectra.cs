/*
 * Describes the spectrum-acquisition part of an FLD method. It holds a mode, a wavelength range
 * given as from, to and step, and a threshold. Each number has a read-only Specified flag and
 * unit, format and input-mask strings. Beyond the method-part contract it joins the limit, default
 * and change-notification interfaces, so implementations can check values and report edits.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives

  using System;
  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;

	#endregion
  
  /// <summary>
	/// FLD Signal Business Object
	/// </summary>
  public interface IFldSpectra : 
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

    /// <summary>
    /// Typed by the SpectraAcquisitionModeEnum declared in this namespace (None, Apex, AllInPeak,
    /// All), not by the Serializer enum of the same name, which this file does not import.
    /// </summary>
    SpectraAcquisitionModeEnum Mode
    {
      get;
      set;
    }

    double WavelengthFrom
    {
      get;
      set;
    }

    bool WavelengthFromSpecified
    {
      get;
    }

    double WavelengthTo
    {
      get;
      set;
    }

    bool WavelengthToSpecified
    {
      get;
    }

    double WavelengthStep
    {
      get;
      set;
    }

    bool WavelengthStepSpecified
    {
      get;
    }

    double Threshold
    {
      get;
      set;
    }

    bool ThresholdSpecified
    {
      get;
    }

  
    string WavelengthFrom_Unit
    {
      get;
    }

    string WavelengthFrom_FormatString
    {
      get;
    }

    string WavelengthFrom_InputMask
    {
      get;
    }
  
    string WavelengthTo_Unit
    {
      get;
    }

    string WavelengthTo_FormatString
    {
      get;
    }

    string WavelengthTo_InputMask
    {
      get;
    }

    string WavelengthStep_Unit
    {
      get;
    }

    string WavelengthStep_FormatString
    {
      get;
    }

    string WavelengthStep_InputMask
    {
      get;
    }
  
    string Threshold_Unit
    {
      get;
    }

    string Threshold_FormatString
    {
      get;
    }

    string Threshold_InputMask
    {
      get;
    }

    #endregion Properties

  }
}
