/*
 * Lists what the connected detector supports: whether an external contacts board is present, which
 * firmware command form sets the acquisition mode, and the allowed peak-width entries. Every
 * member is get-only.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.DriverBase.DriverLibrary;
  using Agilent.LCDrivers.LCBaseBO;
  using Agilent.LCDrivers.Fld.Serializer;
	#endregion

  /// <summary>
	/// FLD ISupportedFldCapabilities Business Object
	/// </summary>
  public interface ISupportedFldCapabilities 
    :
    IDeviceCapabilitiesPart,
    IBusinessObject,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties

    bool IsExternalContactsBoardSupported
    {
      get;
    }

    /// <summary>
    /// SingleCommands is 0 and CombinedCommand is 1.
    /// </summary>
    FWAcquisitionModeCommand FWAcquisitionModeCommand 
    {
        get;
    }

    IReadOnlyBindingList<IDetectorPeakwidthEntry> PeakwidthEntries 
    { 
        get;
    }

    #endregion Properties

  }
}
