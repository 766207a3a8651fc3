using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IConfigSupportedColumnCompCapabilities : IConfigPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsRightTemperatureControlSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		int NumberOfTemperatureControlsSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsColumnSwitchingValveSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsNotReadyLimitSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsRemoteTemperatureControlSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsTemperatureCorrectionSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsCoolingSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsColumnIdTagSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		int NumberOfColumnIdTagsSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsColumnSwitchingValveTagSupported{ get;}
		/// <summary>
		/// Property accessor for the capability item true if supported.
		/// </summary>
		/// <value>Information whether the device capability is supported.</value>
		bool IsDoorStatusCheckSupported{ get;}

		#endregion
		/// <summary>
		/// Copies the individual capabilities from the device capabilities.
		/// This is needed for the Module Info GUI.
		/// </summary>
		/// <param name="src">Source object of type ISupportedColumnCompCapabilities</param>
		void CopyFromCapabilities(ISupportedColumnCompCapabilities src);
	}
}
