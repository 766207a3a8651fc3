using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompConfigCluster idriver.
	/// </summary>
	public interface IColumnTagsPart : IBusinessObjectWithUnits, IBusinessObjectWithDefault
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for a generated not executable method class with default values.
		/// </summary>
		/// <value>An item of basic business class IColumnTagsPart.</value>
		IColumnTagsPart Default{ get;}
		/// <summary>
		/// Property accessor for the root business object.
		/// </summary>
		/// <value>An item of type IColumnTags.</value>
		IColumnTags Root{ get;}

		#endregion
	}
}
