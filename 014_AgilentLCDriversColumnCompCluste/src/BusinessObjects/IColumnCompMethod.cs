using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IColumnCompMethod : IMethodPart
	{
		#region Public Methods

        /// <summary>
        /// Property accessor for the generated not executable method class.
        /// </summary>
        /// <value>The sub method of type TemperatureCorrection.</value>
        ITemperatureCorrection TemperatureCorrection { get; }
        /// <summary>
        /// Indicates whether the sub method is specified.
        /// </summary>
        /// <value><c>true</c> if the sub method is specified; otherwise, <c>false</c>.</value>
        bool TemperatureCorrectionSpecified { get; }
        /// <summary>
        /// Property accessor for the generated not executable method class.
        /// </summary>
        /// <value>The sub method of type TemperatureControl.</value>
        IColumnCompTemperatureControl TemperatureControl { get; }
        /// <summary>
        /// Property accessor the flag that indicates if the ready state is met when front door is open.
        /// </summary>
        /// <value><c>true</c> if ready state is met when door open; otherwise, <c>false</c>.</value>
        bool ReadyWhenFrontDoorOpen { get; set; }
        /// <summary>
        /// Indicates whether the ready state is met when front door is open is specified.
        /// </summary>
        /// <value><c>true</c> if ready state is met when door open is specified; otherwise, <c>false</c>.</value>
        bool ReadyWhenFrontDoorOpenSpecified { get; }
        #endregion
    }
}
