/*
 * Groups the multi-wavelength part of an FLD method: a mode choosing excitation, emission or
 * neither, plus separate signal and spectra sub-objects for each side, each flagged by a read-only
 * Specified property.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives

  using System;
  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;

	#endregion
  
  /// <summary>
	/// FLD MultiWavelengthSettings Business Object
	/// </summary>
  public interface IMultiWavelengthSettings:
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

    MultiWavelengthModeEnum MultiWavelengthMode
    {
      get;
      set;
    }

    IFLDSignals EmissionSignals
    {
      get;
    }

    bool EmissionSignalsSpecified
    {
      get;
    }

    IFldSpectra EmissionSpectra
    {
      get;
    }

    bool EmissionSpectraSpecified
    {
      get;
    }

    IFLDSignals ExcitationSignals
    {
      get;
    }

    bool ExcitationSignalsSpecified
    {
      get;
    }

    IFldSpectra ExcitationSpectra
    {
      get;
    }

    bool ExcitationSpectraSpecified
    {
      get;
    }

    #endregion Properties

    /// <summary>
    /// Only the result type is fixed here; each implementation derives this double from its
    /// settings, and no unit string is declared for it.
    /// </summary>
    double GetSpectrumDataRate();
  }
}
