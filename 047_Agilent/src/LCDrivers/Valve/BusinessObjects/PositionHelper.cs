/*
 * Converts switch-position values in both directions, member by member, between the Serializer
 * enum and the unqualified SwitchPositionEnum, with one overload per direction.
 */
using System;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects 
{
    internal static class PositionHelper
    {
		/// <summary>
		/// Maps each of the four serializer members to the same-named value. Any other value falls
		/// out of the switch and reaches the throw, for example an integer cast to the enum that
		/// matches no member.
		/// </summary>
		public static SwitchPositionEnum MapPosition (Serializer.SwitchPositionEnum src)
		{
			switch (src)
			{
					case Serializer.SwitchPositionEnum.UseCurrentPos:
						return SwitchPositionEnum.UseCurrentPos;
					case Serializer.SwitchPositionEnum.IncreasePos:
						return SwitchPositionEnum.IncreasePos;
					case Serializer.SwitchPositionEnum.DecreasePos:
						return SwitchPositionEnum.DecreasePos;
					case Serializer.SwitchPositionEnum.PositionValueSpecified:
						return SwitchPositionEnum.PositionValueSpecified;
			}
			throw new Exception ("invalid SwitchPositionEnum");
		}
		
		/// <summary>
		/// This is the inverse of the overload above, with the same four members and the same throw
		/// for anything else. The compiler picks between the two overloads by the argument's enum
		/// type.
		/// </summary>
		public static Serializer.SwitchPositionEnum MapPosition (SwitchPositionEnum src)
		{
			switch (src)
			{
					case SwitchPositionEnum.UseCurrentPos:
						return Serializer.SwitchPositionEnum.UseCurrentPos;
					case SwitchPositionEnum.IncreasePos:
						return Serializer.SwitchPositionEnum.IncreasePos;
					case SwitchPositionEnum.DecreasePos:
						return Serializer.SwitchPositionEnum.DecreasePos;
					case SwitchPositionEnum.PositionValueSpecified:
						return Serializer.SwitchPositionEnum.PositionValueSpecified;
			}
			throw new Exception ("invalid SwitchPositionEnum");
		}
    }
}
