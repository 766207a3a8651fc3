namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    /// <summary>
    /// An actual that holds one value per pump of the cluster.
    /// </summary>
    public interface IClusterActual
    {
        int ValueCount { get; }
    }
}
