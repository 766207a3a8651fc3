using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a read only device capabilities item of the ColumnCompCluster idriver.
	/// </summary>
	public interface ISupportedColumnCompClusterCapabilities : IDeviceCapabilitiesPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the maximum number of ColumnComps this ColumnCompCluster supports.
		/// </summary>
		/// <value>The value in the range [0..3] of maximum number of ColumnComp.</value>
		int MaxNumberOfColumnComp{ get;}
		/// <summary>
		/// Property accessor for the maximum number of ColumnComps that supports a 2 position valve.
		/// </summary>
		/// <value>The value in the range [0..3] of maximum number of ColumnComp that support a 2 position valve.</value>
		int MaxNumberOfColumnCompSupportingOnly2PosValve{ get;}
		/// <summary>
		/// Property accessor for the ColumnComps COmbination this ColumnCompCluster supports.
		/// </summary>
		/// <value>A sequence of strings that represents devices of type ColumnComp.</value>
		IEnumerable<string> SupportedColumnCompTypes{ get;}
		/// <summary>
		/// Property accessor for the ColumnComps COmbination this ColumnCompCluster supports.
		/// </summary>
		/// <value>A sequence of indexes that identify ColumnComp configurations that have a 2 position valve.</value>
		IEnumerable<string> ColumnCompThatSupportsOnly2PosValve{ get;}

		#endregion
	}
}
