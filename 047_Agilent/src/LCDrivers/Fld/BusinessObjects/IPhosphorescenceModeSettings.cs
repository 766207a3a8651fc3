/*
 * Holds the two timing values of phosphorescence mode, Delay and Gate, as settable doubles, each
 * with read-only unit, format and input-mask strings; unlike the spectra settings they carry no
 * Specified flags, so this interface offers no way to mark either as absent.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives

  using System;
  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;
	#endregion
  
  /// <summary>
	/// FLD PhosphorescenceModeSettings Business Object
	/// </summary>
  public interface IPhosphorescenceModeSettings:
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

      double Delay
      {
          get;
          set;
      }

      double Gate
      {
          get;
          set;
      }

      string Delay_Unit
      {
          get;
      }

      string Delay_FormatString
      {
          get;
      }

      string Delay_InputMask
      {
          get;
      }

      string Gate_Unit
      {
          get;
      }

      string Gate_FormatString
      {
          get;
      }

      string Gate_InputMask
      {
          get;
      }

      #endregion Properties

  }
}
