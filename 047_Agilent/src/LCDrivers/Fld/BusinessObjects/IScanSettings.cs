/*
 * Pairs an excitation scan with an emission scan for a method; both are get-only, so the scan
 * objects themselves cannot be swapped through this interface.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives

  using System;
  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;

	#endregion
  
  /// <summary>
	/// FLD ScanSettings Business Object
	/// </summary>
  public interface IScanSettings :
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

    IFldScan ExcitationScan
    {
      get;
    }

    IFldScan EmissionScan
    {
      get;
    }
    
    #endregion Properties

  }
}
