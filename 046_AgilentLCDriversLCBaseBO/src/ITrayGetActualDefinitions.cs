using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface of tray GetActualDefinitions
	/// </summary>
	public interface ITrayGetActualDefinitions
	{
		#region properties

		/// <summary>
		/// Gets tray definition
		/// </summary>
		/// <param name="trayNumber">Tray number</param>
		/// <returns>Tray definition</returns>
		TrayDefinitionType GetActualTrayDefinition(int trayNumber);

		/// <summary>
		/// Gets unit definition
		/// </summary>
		/// <param name="unitIndentifier">Unit identifier</param>
		/// <returns>Unit definition</returns>
		TrayUnitDefinitionType GetActualUnitDefinition(string unitIndentifier);
		#endregion
	}
}
