namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    /// <summary>
    /// Bottle filling status of a cluster pump's solvent bottle.
    /// </summary>
    public enum BottleStatusEnum
    {
        Ok,
        Warning,
        Error
    }
}
