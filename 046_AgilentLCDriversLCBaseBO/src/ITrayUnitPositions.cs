using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;


namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// enumeration type for argon ALS tray rotation
	/// </summary>
	public enum RotationEnum
	{
		/// <summary>
		/// Item0 is the zero value, so an unset rotation means no rotation.
		/// </summary>
		Item0,
		Item90,
		Item180,
		Item270,
		// Name the sampler driver uses for an unrotated tray.
		NoRotation = Item0
	}

	/// <summary>
	/// Interface of tray definition
	/// </summary>
	public interface ITrayUnitPosition
	{
		#region properties

		int UnitNumber
		{
			get;
			set;
		}

		string UnitIdentifier
		{
			get;
			set;
		}

		/// <summary>
		/// Microplate rotation
		/// </summary>
		RotationEnum Rotation
		{
			get;
			set;
		}

		/// <summary>
		/// Microplate alignment
		/// </summary>
		AlignmentEnum Align
		{
			get;
			set;
		}

		/// <summary>
		/// x position
		/// </summary>
		double XPos
		{
			get;
			set;
		}

		/// <summary>
		/// y position
		/// </summary>
		double YPos
		{
			get;
			set;
		}

		/// <summary>
		/// microplate position on tray
		/// </summary>
		double XPosition
		{
			get;
			set;
		}

		/// <summary>
		/// microplate position on tray
		/// </summary>
		double YPosition
		{
			get;
			set;
		}

		/// <summary>
		/// x size
		/// </summary>
		double XSize
		{
			get;
			set;
		}

		/// <summary>
		/// y size
		/// </summary>
		double YSize
		{
			get;
			set;
		}

		/// <summary>
		/// Settable per unit position, separate from the UnitCategory of its definition.
		/// </summary>
		bool IsRemoveable
		{
			get;
			set;
		}

		/// <summary>
		/// well plate or vial tray
		/// </summary>
		TrayUnitDefinitionType TrayUnitDefinition
		{
			get;
		}

		/// <summary>
		/// Tells whether TrayUnitDefinition holds a value.
		/// </summary>
		bool TrayUnitDefinitionSpecified
		{
			get;
			set;
		}
		#endregion
	}
}
