namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
	// We create an empty class for the ColumnCompCluster so we have a
    // unique type we can use to create an instance of the ColumnCompCluster icon
    public class ColumnCompClusterDeviceIcon
    {
    } // End Class ColumnCompClusterDeviceIcon

} // End Namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
