using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	///  Business object interface
	/// </summary>
	public interface ITrayConfig : IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault
	{
		/// <summary>
		/// Collection of tray definitions
		/// </summary>
		IReadOnlyBindingList<ITrayDefinition> TrayDefinitions { get; }
		/// <summary>
		/// Treat tray as 4X96-tray on position 1. (if tray type = 384) (Default: false)
		/// </summary>
		bool Treat384As4X96 { get; set; }
		/// <summary>
		/// Treat tray as 4X96-tray on position 1. (if tray type = 384) (Default: false)
		/// </summary>
		bool Treat384As4X96Specified { get; }
		/// <summary>
		/// Each tray position has a type plus a Specified flag; the flag tells whether the type was
		/// given, so a default value is not mistaken for a chosen one.
		/// </summary>
		TrayType TrayTypeLeft { get; set; }
		/// <summary>
		/// False means TrayTypeLeft was not given and should not be treated as chosen.
		/// </summary>
		bool TrayTypeLeftSpecified { get; }
		/// <summary>
		/// Same pairing as the left position, for the middle tray.
		/// </summary>
		TrayType TrayTypeMiddle { get; set; }
		bool TrayTypeMiddleSpecified { get; }
		/// <summary>
		/// Same pairing as the left position, for the right tray.
		/// </summary>
		TrayType TrayTypeRight { get; set; }
		bool TrayTypeRightSpecified { get; }
		/// <summary>
		/// Plate type is held as a string, not an enum, so plate types can be added without
		/// changing this interface.
		/// </summary>
		string PlateType { get; set; }
		/// <summary>
		/// False means PlateType was not given, which is distinct from an empty string.
		/// </summary>
		bool PlateTypeSpecified { get; }
		/// <summary>
		/// If this property is set to true when Setup() ist executed the sensor test must be executed. (ItemNo=0)
		///  (Default: true)
		/// </summary>
		bool FrontLeftInstalled { get; set; }
		/// <summary>
		/// If this property is set to true when Setup() ist executed the sensor test must be executed. (ItemNo=0)
		///  (Default: true)
		/// </summary>
		bool FrontLeftInstalledSpecified { get; }
		/// <summary>
		/// If this property is set to true when Setup() ist executed the sensor test must be executed. (ItemNo=1)
		///  (Default: true)
		/// </summary>
		bool BackLeftInstalled { get; set; }
		/// <summary>
		/// If this property is set to true when Setup() ist executed the sensor test must be executed. (ItemNo=1)
		///  (Default: true)
		/// </summary>
		bool BackLeftInstalledSpecified { get; }
		/// <summary>
		/// If this property is set to true when Setup() ist executed the sensor test must be executed. (ItemNo=2)
		///  (Default: true)
		/// </summary>
		bool FrontRightInstalled { get; set; }
		/// <summary>
		/// If this property is set to true when Setup() ist executed the sensor test must be executed. (ItemNo=2)
		///  (Default: true)
		/// </summary>
		bool FrontRightInstalledSpecified { get; }
		/// <summary>
		/// If this property is set to true when Setup() ist executed the sensor test must be executed. (ItemNo=3)
		///  (Default: true)
		/// </summary>
		bool BackRightInstalled { get; set; }
		/// <summary>
		/// If this property is set to true when Setup() ist executed the sensor test must be executed. (ItemNo=3)
		///  (Default: true)
		/// </summary>
		bool BackRightInstalledSpecified { get; }
	}
}
