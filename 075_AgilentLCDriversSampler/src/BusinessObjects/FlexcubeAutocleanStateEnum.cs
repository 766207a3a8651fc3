using System.Linq;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Possible states from the microcontroller;
  /// </summary>
  public enum FlexcubeAutocleanStateEnum
  {
    /// <summary>
    /// Idle.
    /// </summary>
    Idle,
    /// <summary>
    /// External needle wash.
    /// </summary>
    ExternalNeedlewash,
    /// <summary>
    /// Needle wash inside the seat.
    /// </summary>
    InnerNeedlewash,
    /// <summary>
    /// Backflush prepration.
    /// </summary>
    Backflushpreparation,
    /// <summary>
    /// Backflushing inner seat back capillary with Solvent 1.
    /// </summary>
    BackflushSolvent1,
    /// <summary>
    /// Backflushing inner seat back capillary with Solvent 2.
    /// </summary>
    BackflushSolvent2,
    /// <summary>
    /// Backflushing inner seat back capillary with Solvent 3.
    /// </summary>
    BackflushSolvent3,
    /// <summary>
    /// Forward flushing measuring loop with Solvent1.
    /// </summary>
    ForwardFlushingSolvent1,
    /// <summary>
    /// Forward flushing measuring loop with Solvent2.
    /// </summary>
    ForwardFlushingSolvent2,
    /// <summary>
    /// Forward flushing measuring loop with Solvent3.
    /// </summary>
    ForwardFlushingSolvent3,
    /// <summary>
    /// Feed of solvent by means of needle and flush port.
    /// </summary>
    PrimeFlushport,
    /// <summary>
    /// Feed of solvent by means of needle and flush port with Solvent1.
    /// </summary>
    PrimeWithSolvent1,
    /// <summary>
    /// Feed of solvent by means of needle and flush port with Solvent2.
    /// </summary>
    PrimeWithSolvent2,
    /// <summary>
    /// Feed of solvent by means of needle and flush port with Solvent3.
    /// </summary>
    PrimeWithSolvent3,
    /// <summary>
    /// ValveToggling.
    /// </summary>
    ValveToggling,
    /// <summary>
    /// Exchange of measuring loop with Solvent1.
    /// </summary>
    ExchangeWithSolvent1,
    /// <summary>
    /// Exchange of measuring loop with Solvent2.
    /// </summary>
    ExchangeWithSolvent2,
    /// <summary>
    /// Exchange of measuring loop with Solvent3.
    /// </summary>
    ExchangeWithSolvent3,
    // Names the sampler module access uses for these values.
    idle = Idle, estimate_time = ExternalNeedlewash, move_to_park = InnerNeedlewash, nsb_purge_only = Backflushpreparation, open_waste_pump = BackflushSolvent1, inject = BackflushSolvent2, retract_needle = BackflushSolvent3, move_to_trayA = ForwardFlushingSolvent1, nsb_wash = ForwardFlushingSolvent2, select_inj_valve = ForwardFlushingSolvent3, needleA_down = PrimeFlushport, draw = PrimeWithSolvent1, select_main_valve = PrimeWithSolvent2, needleB_down = PrimeWithSolvent3, move_arm_to_home = ValveToggling, close_pump = ExchangeWithSolvent1, change_back_to_startup_tray = ExchangeWithSolvent2, reset_all = ExchangeWithSolvent3
  }
}
