using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IColumnIdSelector
	{
        #region Public Methods

        /// <summary>
        /// Property accessor for the column id.
        /// </summary>
        /// <value>The value of column id.</value>
        string ColumnId { get; set; }

        /// <summary>
        /// Indicates whether the column id is specified.
        /// </summary>
        /// <value><c>true</c> if the column id is specified; otherwise, <c>false</c>.</value>
        bool ColumnIdSpecified { get; }

        /// <summary>
        /// Gets the column display name.
        /// </summary>
        /// <value>The column display name.</value>
        string ColumnDisplayName { get; }

        /// <summary>
        /// Indicates whether the column display name is specified.
        /// </summary>
        /// <value>
        /// <c>true</c> if the column display name is specified; otherwise, <c>false</c>.
        /// </value>
        bool ColumnDisplayNameSpecified { get; }

        /// <summary>
        /// Property accessor for the Column type of the selected column.
        /// </summary>
        /// <value>The value of column type.</value>
        ColumnTypeEnum ColumnType { get; set; }
        #endregion
	}
}
