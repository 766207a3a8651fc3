/*
 * Converts noise-filter settings between the serializer's enum and the business-object enum of the
 * same name, in both directions. Each member is paired with the member of the same name on the
 * other side, so a setting read from or written to the serialized form keeps its meaning. Any
 * value without a named counterpart fails loudly instead of being passed on.
 */
using System;
using System.Windows.Forms;
using Agilent.LabDeviceToolkit;

using RapidControlIF;
using Agilent.LabDeviceToolkit.Common;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	class Helper
	{
		/// <summary>
		/// Maps a serializer value to its business-object counterpart by member name rather than by
		/// numeric value, so the two enums may number their members differently; for example,
		/// serializer Item0_5_s becomes business-object Item0_5_s.
		/// </summary>
		internal static Agilent.NonLCDrivers.Elsd.BusinessObjects.NoiseFilterEnumType MapNoiseFilterType(Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType src)
		{
			switch (src)
			{
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Off: return NoiseFilterEnumType.Off;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item0_5_s: return NoiseFilterEnumType.Item0_5_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item1_s: return NoiseFilterEnumType.Item1_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item2_s: return NoiseFilterEnumType.Item2_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item3_s: return NoiseFilterEnumType.Item3_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item4_s: return NoiseFilterEnumType.Item4_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item5_s: return NoiseFilterEnumType.Item5_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item6_s: return NoiseFilterEnumType.Item6_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item7_s: return NoiseFilterEnumType.Item7_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item8_s: return NoiseFilterEnumType.Item8_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item9_s: return NoiseFilterEnumType.Item9_s;
				case Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item10_s: return NoiseFilterEnumType.Item10_s;
				// Reached by any integer cast to the enum that has no case above, such as
				// (NoiseFilterEnumType)99, and by any member added to the serializer enum later
				// without a case here.
				default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));			
	        }
		
		}

		/// <summary>
		/// Inverse of the overload above; a member added to either enum must get a case in both
		/// methods, or a round trip through them throws.
		/// </summary>
		internal static Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType MapNoiseFilterType(Agilent.NonLCDrivers.Elsd.BusinessObjects.NoiseFilterEnumType src)
		{
			switch (src)
			{
				case NoiseFilterEnumType.Off: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Off;
				case NoiseFilterEnumType.Item0_5_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item0_5_s;
				case NoiseFilterEnumType.Item1_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item1_s;
				case NoiseFilterEnumType.Item2_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item2_s;
				case NoiseFilterEnumType.Item3_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item3_s;
				case NoiseFilterEnumType.Item4_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item4_s;
				case NoiseFilterEnumType.Item5_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item5_s;
				case NoiseFilterEnumType.Item6_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item6_s;
				case NoiseFilterEnumType.Item7_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item7_s;
				case NoiseFilterEnumType.Item8_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item8_s;
				case NoiseFilterEnumType.Item9_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item9_s;
				case NoiseFilterEnumType.Item10_s: return Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.Item10_s;
				// The message shows src.ToString(), which for an unnamed value is just its number,
				// for example "Enum value 99 not supported".
				default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));			
			}	
		}
	}
}
