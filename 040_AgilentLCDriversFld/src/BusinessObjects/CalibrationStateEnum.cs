/*
 * Names three calibration states, which take the implicit values 0, 1 and 2 in declared order.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    #endregion Using Directives

    /// <summary>
    /// CalibrationStateEnum
    /// </summary>
    public enum CalibrationStateEnum
    {
        CalibrationOngoing,
        CalibrationIdle,
        CalibrationLost
    }
}
