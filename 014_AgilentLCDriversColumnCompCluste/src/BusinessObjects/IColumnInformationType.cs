using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a read only status item of the ColumnCompClusterconfig idriver.
	/// </summary>
	public interface IColumnInformationType : IStatusPart, INotifyPropertyChanged, IDataErrorInfo
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the location of the column.
		/// </summary>
		/// <value>Upper, middle or lower.</value>
		SimpleColumnLocationEnum Location{ get;}
		/// <summary>
		/// Property accessor for the column id.
		/// </summary>
		/// <value>The value of column id.</value>
		string ColumnId{ get;}
		/// <summary>
		/// Property accessor for the color code assigned to the column.
		/// </summary>
		/// <value>The value of color code.</value>
		int ColorCode{ get;}
		#endregion
	}
}
