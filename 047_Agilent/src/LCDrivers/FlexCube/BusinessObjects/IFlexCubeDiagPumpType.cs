namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives
  using Agilent.DriverBase.DriverBaseBO;
  #endregion
  /// <summary>
  /// IFlexCubeDiagPumpType BO.
  /// </summary>
  public interface IFlexCubeDiagPumpType
  {
    #region Properties

    /// <summary>
    /// LockState.
    /// </summary>
    IFlexCubeDiagLockStateType LockState
    { get; }

    /// <summary>
    /// GetValue or sets the Flow.
    /// </summary>
    double Flow
    { get; set; }

    #endregion
  }
}
