using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a read only status item of the ColumnCompClusterconfig idriver.
	/// </summary>
	public interface IIdTagGeometry : IStatusPart
	{
		#region Public Methods

		/// <summary>
		/// Copies the values from the corresponding ColumnComp status item.
		/// </summary>
		/// <param name="source">CoumnComp status object.</param>
		void CopyFromColumnCompStatus(Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTags source);
		/// <summary>
		/// Property accessor for the column specific length value.
		/// </summary>
		/// <value>The value of Length.</value>
		int Length{ get;set;}
		/// <summary>
		/// Property accessor for the column specific diameter value.
		/// </summary>
		/// <value>The value of Diameter.</value>
		double Diameter{ get;set;}
		/// <value>An unit string that is e.g. "mm".</value>
		string Length_Unit{ get;}
		/// <value>An unit string that is e.g. "mm".</value>
		string Diameter_Unit{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string Length_FormatString{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string Diameter_FormatString{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string Length_InputMask{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string Diameter_InputMask{ get;}

		#endregion
	}
}
