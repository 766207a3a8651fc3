using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Binding = System.Windows.Data.Binding;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Pump Actuals.
    /// </summary>
    internal enum PumpActualsEnum
    {
        /// <summary>
        /// Flow.
        /// </summary>
        Flow,

        /// <summary>
        /// Pressure.
        /// </summary>
        Pressure,

        /// <summary>
        /// Ripple.
        /// </summary>
        Ripple,

        /// <summary>
        /// Maximum Pressure Limit.
        /// </summary>
        MaxPressureLimit,

        /// <summary>
        /// Maximum Pressure Limited By.
        /// </summary>
        MaxPressureLimitedBy,

        /// <summary>
        /// Composition AB.
        /// </summary>
        CompositionAB,

        /// <summary>
        /// Composition CD.
        /// </summary>
        CompositionCD,

        /// <summary>
        /// Operation mode.
        /// </summary>
        OperationMode,

        /// <summary>
        /// Primary flow.
        /// </summary>
        PrimaryFlow,

        /// <summary>
        /// EMPV Duty Cycle.
        /// </summary>
        EmpvDutyCycle,

        /// <summary>
        /// Low flow purge status.
        /// </summary>
        LowFlowPurgeStatus,

        /// <summary>
        /// Low flow purge channel.
        /// </summary>
        LowFlowPurgeChannel,

        /// <summary>
        /// Low flow purge time.
        /// </summary>
        LowFlowPurgeTime,

        /// <summary>
        /// Prep Purge Valve State
        /// </summary>
        PrepPurgeValveState,

        /// <summary>
        /// Prep Purge Time
        /// </summary>
        PrepPurgeTime,

        /// <summary>
        /// Pump health.
        /// </summary>
        Health,

        /// <summary>
        /// Pump health A.
        /// </summary>
        HealthA,

        /// <summary>
        /// Pump health B.
        /// </summary>
        HealthB,

        /// <summary>
        /// Switch Solvent Valve position.
        /// </summary>
        ValvePosition,

        /// <summary>
        /// Mixer Name.
        /// </summary>
        MixerName,

        /// <summary>
        /// QuickMix Composition A.
        /// </summary>
        QuickMixCompositionA,

        /// <summary>
        /// Quick Mix Composition B.
        /// </summary>
        QuickMixCompositionB,

        /// <summary>
        /// Quick Mix Composition C.
        /// </summary>
        QuickMixCompositionC,

        /// <summary>
        /// Quick Mix Composition D.
        /// </summary>
        QuickMixCompositionD,

        /// <summary>
        /// Prep Purge Time State.
        /// </summary>
        PrepPurgeTimeState
    }
}
