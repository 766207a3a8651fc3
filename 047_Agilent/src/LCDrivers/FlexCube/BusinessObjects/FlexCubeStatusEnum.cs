namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives


  #endregion

  /// <summary>
  /// Indicates the state of the pump. 
  /// </summary>
  public enum FlexCubeStatusPumpStateEnum
  {
    /// <summary>
    /// On.
    /// </summary>
    On = 0,

    /// <summary>
    /// Off.
    /// </summary>
    Off,

    /// <summary>
    /// Initializing.
    /// </summary>
    Initializing,

    /// <summary>
    /// Busy.
    /// </summary>
    Busy,

    /// <summary>
    /// Locked.
    /// </summary>
    Locked
  }

  /// <summary>
  /// Indicates the lock state of the pump assembly. 
  /// </summary>
  public enum FlexCubeStatusLockStateEnum
  {
    /// <summary>
    /// Locked.
    /// </summary>
    Locked = 0,

    /// <summary>
    /// Unlocked.
    /// </summary>
    Unlocked
  }
}
