namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    /// <summary>
    /// The column header of one pump's values in the cluster actuals table.
    /// </summary>
    public interface IClusterValueHeader
    {
        string Header { get; }

        string ToolTip { get; }
    }
}
