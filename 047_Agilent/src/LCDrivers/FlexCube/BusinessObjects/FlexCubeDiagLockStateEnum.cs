namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives


  #endregion

  /// <summary>
  /// Indicates the lock state of the pump assembly. 
  /// </summary>
  public enum FlexCubeDiagLockStateEnum
  {
    /// <summary>
    /// Unlocked.
    /// </summary>
    Unlocked = 0,

    /// <summary>
    /// Locked.
    /// </summary>
    Locked = 1,

    // Name the module access uses.
    Occupied = Locked
  }
}
