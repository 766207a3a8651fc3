using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IColumnCompNotReadyLimit : IMethodPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the flag that indicates whether the not ready limit testing is turned on.
		/// </summary>
		/// <value><c>true</c> if not ready limit testing is turned on; otherwise, <c>false</c>.</value>
        bool NotReadyLimitOn { get;set;}
		/// <summary>
		/// Property accessor for the specified not ready limit value.
		/// </summary>
		/// <value>The of type double.</value>
		double NotReadyLimitValue{ get;set;}
		/// <summary>
		/// Indicates whether the not ready limit value is specified.
		/// </summary>
		/// <value><c>true</c> if the not ready limit value is specified; otherwise, <c>false</c>.</value>
		bool NotReadyLimitValueSpecified { get;}
		/// <value>An unit string e.g. "°C".</value>
		string NotReadyLimitValue_Unit{ get;}
		/// <value>An format string e.g. "F2".</value>
		string NotReadyLimitValue_FormatString{ get;}
		/// <value>An GUI mask string e.g. "0"</value>
		string NotReadyLimitValue_InputMask{ get;}

		#endregion
	}
}
