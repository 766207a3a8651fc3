namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives
  using Agilent.DriverBase.DriverBaseBO;
  #endregion
  /// <summary>
  /// IFlexCubeDiagLockStateType BO.
  /// </summary>
  public interface IFlexCubeDiagLockStateType
  {
    #region Properties
    /// <summary>
    /// GetValue or sets the Lock State.
    /// </summary>
    FlexCubeDiagLockStateEnum LockState
    { get; set; }

    /// <summary>
    /// GetValue or sets the LockingDeviceName.
    /// </summary>
    string LockingDeviceName
    { get; set; }
    #endregion
  }
}
