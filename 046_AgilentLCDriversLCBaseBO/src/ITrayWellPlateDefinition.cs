using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Provides information about a well plate or tray unit. There're several differences to ITrayUnitDefinition type. 
	/// </summary>
	public interface ITrayWellPlateDefinition : ITrayUnitDefinition
	{
		/// <summary>
		/// Added to the fields of ITrayUnitDefinition and settable by callers.
		/// </summary>
		bool IsUserDefinied
		{
			get;
			set;
		}

	}
}
