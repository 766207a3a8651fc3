namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives
  using Agilent.DriverBase.DriverBaseBO;
  #endregion
  /// <summary>
  /// IFlexCubeDiagValveType BO.
  /// </summary>
  public interface IFlexCubeDiagValveType
  {
    #region Properties
    /// <summary>
    /// LockState.
    /// </summary>
    IFlexCubeDiagLockStateType LockState
    { get; }

    /// <summary>
    /// GetValue or sets the Position.
    /// </summary>
    int Position
    { get; set; }

    /// <summary>
    /// GetValue or sets the PositionName.
    /// </summary>
    string PositionName
    { get; set; }
    #endregion
  }
}
