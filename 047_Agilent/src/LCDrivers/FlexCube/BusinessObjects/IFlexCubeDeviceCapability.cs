/*
 * Adds a FlexCube-specific capability object to the shared LC device-capability contract; the
 * module's supported features are reached through SupportedFlexCubeCapabilities rather than
 * declared here.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives

  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.LCDrivers.LCBaseBO;

  #endregion

  /// <summary>
  /// IFlexCubeDeviceCapability BO.
  /// </summary>
  public interface IFlexCubeDeviceCapability :
    ILCDeviceCapability,
    IDeviceCapability,
    IDeviceCapabilitiesPart,
    IBusinessObject,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties

    /// <summary>
    /// SupportedFlexCubeCapabilities 
    /// </summary>
    ISupportedFlexCubeCapabilities SupportedFlexCubeCapabilities
    {
      // Get-only, so the capability object can be read but not replaced through this interface.
      get;
    }

    #endregion
  }
}
