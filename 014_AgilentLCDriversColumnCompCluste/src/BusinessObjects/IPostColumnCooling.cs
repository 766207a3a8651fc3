using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IPostColumnCooling: IConfigPart, INotifyPropertyChanged, IDataErrorInfo
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>Identifies whether the installed TCC is hardware configured to control outlet cooling.</value>
		bool UsePostColumnCooling{ get;set;}
		/// <summary>
		/// Property accessor for the generated configuration capabilities class.
		/// </summary>
		/// <value>The configuration capabilities element of type PostColumnCoolingTemperatureControlType.</value>
		IPostColumnCoolingTemperatureControlType TemperatureControl{ get;}
		/// <summary>
		/// Indicates whether the TemperatureControl is specified.
		/// </summary>
		/// <value><c>true</c> if the TemperatureControl is specified; otherwise, <c>false</c>.</value>
		bool TemperatureControlSpecified { get;}
		/// <summary>
		/// Property accessor for the configuration item of type TemperatureZone.
		/// </summary>
		/// <value>The configuration item of type TemperatureZone.</value>
		TemperatureZoneEnum TemperatureZone{ get;set;}
		/// <summary>
		/// Indicates whether the TemperatureZone is specified.
		/// </summary>
		/// <value><c>true</c> if the TemperatureZone is specified; otherwise, <c>false</c>.</value>
		bool TemperatureZoneSpecified { get;}
		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>A unique identification of the installed ColumnCompCluster module.</value>
		ModuleIdEnum ModuleId{ get;set;}
		/// <summary>
		/// Property accessor for the possible enumeration list.
		/// </summary>
		/// <value>The possible list of enumerations.</value>
		BindingList<EnumerationValue> PossibleModuleIdEnumStringList{ get;}
		/// <summary>
		/// Indicates whether the ModuleId is specified.
		/// </summary>
		/// <value><c>true</c> if the ModuleId is specified; otherwise, <c>false</c>.</value>
		bool ModuleIdSpecified { get;}

		#endregion
	}
}
