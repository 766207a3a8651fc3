/*
 * Declares the solvent mode and generic solvent enums plus contracts for solvent bottles, split
 * between status parts (current fill, fill percent, limit flags) and device settings parts
 * (not-ready limit, configured fill and maximum, download switch). Every double property here
 * comes with read-only format string, input mask and unit strings for display and entry. Bottles
 * are located by pump channel, internal SSV position and valve position, which appear on both the
 * status and the settings contract.
 */
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources ;
using Agilent.DriverBase.DriverItems ;
using Agilent.DriverBase.DriverBaseBO ;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  public enum ExtendedSolventModeEnum
  {
    Generic,
    Solventtype,
  }

  public enum GenericSolventEnum
  {
    Aqueous,
    Organic
  }

  #region Solvent Limits
  /// <summary>
  /// Status flags for one bottle's solvent limit; IBottleFillings exposes an instance of it
  /// read-only through BottleSolventLimitState.
  /// </summary>
  public interface IBottleSolventLimitState : IStatusPart
  {
    bool IsNotReady { get; set; }
    bool IsError { get; set; }
  }
  
  public interface IBottleSolventNotReadyLimit : IDeviceSettingsPart
  {
    bool NotReadyLimitOn { get; set; }

    double NotReadyLimitValue { get; set; }
    string NotReadyLimitValue_Unit { get; }
    string NotReadyLimitValue_FormatString { get; }
    string NotReadyLimitValue_InputMask { get; } 
  }
  #endregion

  #region  BottleFillings
  
  public interface IBottleFillings : IStatusPart
  {
    double BottleFillingAbsolute { get; set; }
    /// <summary>
    /// Unlike the absolute and maximum absolute values, the percent has no setter, so callers
    /// cannot write it through this contract.
    /// </summary>
    double BottleFillingPercent { get; }
    double BottleMaxFillingAbsolute { get; set; }
    IBottleSolventLimitState BottleSolventLimitState { get; }

    int PumpChannel { get; set; }
    int InternalSSVPosition { get; set; }
    int ValvePosition { get; set; }
    string SolventName { get; }

    bool Multiplexed { get; set; }

    string BottleFillingAbsolute_FormatString { get; }
    string BottleFillingAbsolute_InputMask { get; }
    string BottleFillingAbsolute_Unit { get; }
    string BottleFillingPercent_FormatString { get; }
    string BottleFillingPercent_InputMask { get; }
    string BottleFillingPercent_Unit { get; }
    string BottleMaxFillingAbsolute_FormatString { get; }
    string BottleMaxFillingAbsolute_InputMask { get; }
    string BottleMaxFillingAbsolute_Unit { get; }
  }

  
  #endregion

  #region BottleSolvent

  public interface IBottleSolvent : IDeviceSettingsPart
  {
    int PumpChannel { get; set; }
    int InternalSSVPosition { get; set; }
    int ValvePosition { get; set; }

    double BottleFilling { get; set; }
    double BottleMaxFilling { get; set; }
    bool DownloadBottleFillingOn { get; set; }

    string BottleFilling_FormatString { get; }
    string BottleFilling_InputMask { get; }
    string BottleFilling_Unit { get; }
    string BottleMaxFilling_FormatString { get; }
    string BottleMaxFilling_InputMask { get; }
    string BottleMaxFilling_Unit { get; }
  }



  #endregion

}//end namespace
