/*
 * Internal enum naming the FlexCube actual values: left and right valve positions and locking
 * info, flow, pump locking info and state, and the Ssva, Ssvb and SSV values.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    /// <summary>
    /// Identifiers of actuals
    /// </summary>
    enum FlexCubeActualsEnum
    {
        /// <summary>
        /// No member has an explicit value, so they number from 0 in order: LeftValvePosition is 0
        /// and PumpState is 9.
        /// </summary>
        LeftValvePosition,
        LeftValveLockingInfo,
        RightValvePosition,
        RightValveLockingInfo,
        Flow,
        PumpLockingInfo,
        SsvaValue,
        SsvbValue,
        SSVLockingInfo,
        PumpState
    }
}
