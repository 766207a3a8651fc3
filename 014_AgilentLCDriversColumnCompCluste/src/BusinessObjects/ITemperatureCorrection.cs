using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompCluster idriver.
	/// </summary>
	public interface ITemperatureCorrection : IMethodPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the linear correction factor.
		/// </summary>
		/// <value>The value of linear.</value>
		double Linear{ get;set;}
		/// <summary>
		/// Property accessor for the correction offset.
		/// </summary>
		/// <value>The value of offset.</value>
		double Offset{ get;set;}
		/// <value>An unit string that is e.g. "".</value>
		string Linear_Unit{ get;}
		/// <value>An unit string that is e.g. "°C".</value>
		string Offset_Unit{ get;}
		/// <value>An format string that is e.g. "F5".</value>
		string Linear_FormatString{ get;}
		/// <value>An format string that is e.g. "F5".</value>
		string Offset_FormatString{ get;}
		/// <value>An GUI mask string that is e.g. "0.0000"</value>
		string Linear_InputMask{ get;}
		/// <value>An GUI mask string that is e.g. "0.0000"</value>
		string Offset_InputMask{ get;}

		#endregion
	}
}
