/*
 * Declares names for the pump valve cluster's actual values. It also declares an interface that
 * exposes a composition actual as a first value, a second value and a combined value, each one an
 * ISimpleActual.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    internal enum PumpValveClusterActualsEnum
    {
        Flow,
        Pressure,
        Ripple,
        MaxPressureLimit,
        MaxPressureLimitedBy,
        CompositionAB,
        CompositionCD,
        Health,
        HealthA,
        HealthB,
        ValvePosition,
        MixerName
    }


    #region Interfaces

    public interface ICompositionActual
    {
        ISimpleActual FirstValue { get; }
        ISimpleActual SecondValue { get; }
        ISimpleActual CombinedValue { get; }
    }

    #endregion
}
