namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives
  using Agilent.DriverBase.DriverBaseBO;
  #endregion
  /// <summary>
  /// IFlexCubeDiagSSValvesType BO.
  /// </summary>
  public interface IFlexCubeDiagSSValvesType
  {
    #region Properties
   
    /// <summary>
    /// GetValue or sets the SSVAPosition.
    /// </summary>
    int SSVAPosition
    { get; set; }

    /// <summary>
    /// GetValue or sets the SSVBPosition.
    /// </summary>
    int SSVBPosition
    { get; set; }

    /// <summary>
    /// LockState.
    /// </summary>
    IFlexCubeDiagLockStateType LockState
    { get; }

    #endregion
  }
}
