namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives

  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.LCDrivers.LCBaseBO;

  #endregion

  /// <summary>
  /// FlexCube device settings interface.
  /// </summary>
  public interface IFlexCubeDeviceSettings :
    ILCDeviceSettings,
    IDeviceSettings,
    IDeviceSettingsPart,
    IBusinessObjectWithUnits,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties

    /// <summary>
    /// If Light is on or off.
    /// </summary>
    bool LightOn
    {
      // The only direct settable value; the valve and pump sections are get-only sub-objects.
      get;
      set;
    }

    /// <summary>
    /// GetValue whether the known valve left is used.
    /// </summary>
    bool ValveLeftSpecified 
    { 
      // Check before using ValveLeft; the section may be unused.
      get;
    }

    /// <summary>
    /// Valve left.
    /// </summary>
    IValveSettingsType ValveLeft
    { 
      get;
    }

    /// <summary>
    /// GetValue whether known valve right is used.
    /// </summary>
    bool ValveRightSpecified 
    { 
      get;
    }

    /// <summary>
    /// Valve right.
    /// </summary>
    IValveSettingsType ValveRight
    { 
      get;
    }

    ///<summary>
    /// Indicates whether the pump settings are used or not.
    ///</summary>
    bool PumpSpecified
    {
      // Check before using Pump; the section may be unused.
      get;
    }

    ///<summary>
    /// Pump settings.
    ///</summary>
    IPumpSettingsType Pump
    {
      get;
    }

    #endregion Properties

  }
}
