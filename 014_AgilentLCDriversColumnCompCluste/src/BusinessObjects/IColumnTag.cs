using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompConfigCluster idriver.
	/// </summary>
	public interface IColumnTag : IColumnTagsPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the column tag state.
		/// </summary>
		/// <value>The value of column tag state.</value>
		ColumnTagStateEnum State{ get;set;}
		/// <summary>
		/// Property accessor for the generated not executable method class.
		/// </summary>
		/// <value>The sub method of type ColumnTagContent.</value>
		IColumnTagContent Content{ get;}
		/// <summary>
		/// Indicates whether the sub method is specified.
		/// </summary>
		/// <value><c>true</c> if the sub method is specified; otherwise, <c>false</c>.</value>
		bool ContentSpecified { get;}

		#endregion
	}
}
