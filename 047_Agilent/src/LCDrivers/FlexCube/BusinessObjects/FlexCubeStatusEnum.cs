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
    Locked,

    // Names the module access, the driver and the dashboard use.
    IS_ON = On, Run = On, IDLE = Off, Idle = Off, Purge = Busy, Prime = Busy, PurgeAir = Busy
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
    Unlocked,

    // Names the module access and the driver use.
    Occupied = Locked, Open = Locked, UnLocked = Unlocked
  }
}
