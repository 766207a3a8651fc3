using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IPlumbingTableRow : IConfigPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the configuration item of type LocationInColumnComp.
		/// </summary>
		/// <value>The sub config of type LocationInColumnComp.</value>
		ILocationInColumnComp LocationInColumnComp{ get;}
		/// <summary>
		/// Property accessor for the configuration item of type ColumnValvePosition.
		/// </summary>
		/// <value>The configuration item of type ColumnValvePosition.</value>
		ColumnValvePositionEnum ValvePosition{ get;}
		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The value of color code.</value>
		int ColorCode{ get;set;}
		/// <summary>
		/// Indicates whether the ColorCode is specified.
		/// </summary>
		/// <value><c>true</c> if the ColorCode is specified; otherwise, <c>false</c>.</value>
		bool ColorCodeSpecified { get;}
		/// <summary>
		/// Property accessor for the configuration item of type ColumnType.
		/// </summary>
		/// <value>The configuration item of type ColumnType.</value>
		ColumnTypeEnum Usage{ get;set;}
		/// <summary>
		/// Property accessor for the configuration item of type ModuleId.
		/// </summary>
		/// <value>The configuration item of type ModuleId.</value>
		ModuleIdEnum ModuleId{ get;set;}
		/// <summary>
		/// Indicates whether the ModuleId is specified.
		/// </summary>
		/// <value><c>true</c> if the ModuleId is specified; otherwise, <c>false</c>.</value>
		bool ModuleIdSpecified { get;}
		/// <summary>
		/// Property accessor for the configuration item of type LocationInColumnComp.
		/// </summary>
		/// <value>The configuration item of type LocationInColumnComp.</value>
		LocationInColumnCompEnum Location{ get;set;}
		/// <summary>
		/// Indicates whether the Location is specified.
		/// </summary>
		/// <value><c>true</c> if the Location is specified; otherwise, <c>false</c>.</value>
		bool LocationSpecified { get;}

		#endregion
	}
}
