namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    /// <summary>
    /// The readings of the prep pump cluster actuals table.
    /// </summary>
    internal enum PrepPumpClusterActualsEnum
    {
        ClusterFlow,
        ClusterPressure,
        MaxPressureClusterSystemLimit,
        MaxPressureClusterMethodLimit,
        SingleFlows,
        Ripple,
        PressureLimit,
        Composition,
        PurgeState,
        PurgeTimeState
    }
}
