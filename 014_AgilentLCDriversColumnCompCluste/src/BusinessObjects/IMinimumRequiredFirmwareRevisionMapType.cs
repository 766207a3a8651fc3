namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IMinimumRequiredFirmwareRevisionMapType
	{
		#region Public Methods

		/// <value>A string like "3585A".</value>
		string ModuleType{ get;}
		/// <value>A string like "77.01.00".</value>
		string MinimumRequiredFirmwareRevision{ get;}

		#endregion
	}
}
