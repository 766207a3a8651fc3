using System.Collections.Generic;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// List of possible single valve position values for this driver and all valve driver
	/// </summary>
	public enum ValvePositionEnum
	{
		/// <summary>
		/// Position n is ValvePos_n, with value n minus 1, so a cast from a 1-based number must
		/// subtract one.
		/// </summary>
		ValvePos_1,
		ValvePos_2,
		ValvePos_3,
		ValvePos_4,
		ValvePos_5,
		ValvePos_6,
		ValvePos_7,
		ValvePos_8,
		ValvePos_9,
		ValvePos_10,
		ValvePos_11,
		ValvePos_12,
		ValvePos_13,
		ValvePos_14,
		ValvePos_15,
		ValvePos_16,
		ValvePos_17,
		ValvePos_18,
		ValvePos_19,
		ValvePos_20,
		ValvePos_21,
		ValvePos_22,
		ValvePos_23,
		ValvePos_24,
		ValvePos_25,
		ValvePos_26,
		ValvePos_27,
		ValvePos_28,
		ValvePos_29,
		ValvePos_30,
		ValvePos_31,
		/// <summary>
		/// Special entries follow the numbered ones; keep them last so positions stay at their
		/// values.
		/// </summary>
		ValvePos_UseCurrent,
		ValvePos_NextAfterRun
	}

	/// <summary>
	/// List of possible single valve position values used in TT programs for this valve driver
	/// </summary>
	public enum ValvePositionTTEnum
	{
		/// <summary>
		/// Same numbering as ValvePositionEnum, but its special entry is ValvePos_Next, so casts
		/// between the two hold only for numbered positions.
		/// </summary>
		ValvePos_1,
		ValvePos_2,
		ValvePos_3,
		ValvePos_4,
		ValvePos_5,
		ValvePos_6,
		ValvePos_7,
		ValvePos_8,
		ValvePos_9,
		ValvePos_10,
		ValvePos_11,
		ValvePos_12,
		ValvePos_13,
		ValvePos_14,
		ValvePos_15,
		ValvePos_16,
		ValvePos_17,
		ValvePos_18,
		ValvePos_19,
		ValvePos_20,
		ValvePos_21,
		ValvePos_22,
		ValvePos_23,
		ValvePos_24,
		ValvePos_25,
		ValvePos_26,
		ValvePos_27,
		ValvePos_28,
		ValvePos_29,
		ValvePos_30,
		ValvePos_31,
		ValvePos_Next
	}


	/// <summary>
	/// Members are not ordered by port count; casts depend on the declared order, so add new
	/// versions only at the end.
	/// </summary>
	public enum ValveVersionEnum
	{
		Item6Port2Positions,
		Item6Port2Positions1200Bar,
		Item6Port2PositionsBioInert600Bar,
		Item10Port2Positions,
		Item10Port2PositionsBioInert600Bar,
		Item10Port2Positions1200Bar,
		Item10Port2PositionsMicro1200Bar,
		Item9Port8Positions,
		Item9Port8Positions400Bar,
		Item9Port8Positions1200Bar,
		Item14Port6Positions600Bar,
		Item14Port6Positions1200Bar,
		Item14Port6PositionsBioInert600Bar,
		GenericValve,
		Item13Port12Positions200Bar,
		Item13Port12PositionsBioInert200Bar,
		Item10Port4PositionsBioInert600Bar,
		Item9Port8PositionsBioInert600Bar,
		Item6Port2PositionsMicro600Bar,
		Item8Port2Positions1200Bar,
		Item8Port2Positions600Bar,
		Item10Port2Positions600Bar,
		// The name the valve driver uses for a head it knows only by pressure, ports and positions.
		G1170AWR = GenericValve
	}
}
