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
		ValvePos_NextAfterRun,
		/// <summary>
		/// A firmware position code that names no position (the column compartment's module access).
		/// </summary>
		Unknown,
		// The names the column compartment's module access reads firmware positions into: numbered positions, and
		// bypass and regeneration under the codes the method sends for use current and next after run.
		Position1 = ValvePos_1, Position2 = ValvePos_2, Position3 = ValvePos_3, Position4 = ValvePos_4, Position5 = ValvePos_5, Position6 = ValvePos_6, Position7 = ValvePos_7, Position8 = ValvePos_8, Position9 = ValvePos_9, Position10 = ValvePos_10, Position11 = ValvePos_11, Position12 = ValvePos_12, Position13 = ValvePos_13, Position14 = ValvePos_14, Position15 = ValvePos_15, Position16 = ValvePos_16, Position17 = ValvePos_17, Position18 = ValvePos_18, Position19 = ValvePos_19, Position20 = ValvePos_20, Position21 = ValvePos_21, Position22 = ValvePos_22, Position23 = ValvePos_23, Position24 = ValvePos_24, Position25 = ValvePos_25, Position26 = ValvePos_26, Position27 = ValvePos_27, Position28 = ValvePos_28, Position29 = ValvePos_29, Position30 = ValvePos_30,
		Bypass = ValvePos_UseCurrent, Regeneration = ValvePos_NextAfterRun,
		// The names the column compartment cluster uses: its eight valve positions, a position it has no
		// location for, and a position it does not care about (use the current one).
		I = ValvePos_1, II = ValvePos_2, III = ValvePos_3, IV = ValvePos_4, V = ValvePos_5, VI = ValvePos_6, VII = ValvePos_7, VIII = ValvePos_8,
		Undefined = Unknown, Unspecified = ValvePos_UseCurrent, dontcare = ValvePos_UseCurrent,
		// Names the method migration uses for the column valve: left and right of the two-position valve, ports 1-5 of the selection valve, the bypass (as the module access codes it), no action (use current), switch to the next position after the run.
		NO_ACTION_VP = ValvePos_UseCurrent, LEFT_VP = ValvePos_1, RIGHT_VP = ValvePos_2, PORT1_VP = ValvePos_1, PORT2_VP = ValvePos_2, PORT3_VP = ValvePos_3, PORT4_VP = ValvePos_4, PORT5_VP = ValvePos_5, BYPASS_VP = Bypass, SNV_VP = ValvePos_NextAfterRun,
		// Names the column compartment driver's valve picture uses: the numbered positions, and a position that
		// names no position.
		Pos1 = ValvePos_1, Pos2 = ValvePos_2, Pos3 = ValvePos_3, Pos4 = ValvePos_4, Pos5 = ValvePos_5, Pos6 = ValvePos_6, Pos7 = ValvePos_7, Pos8 = ValvePos_8, Pos9 = ValvePos_9, Pos10 = ValvePos_10, Pos11 = ValvePos_11, Pos12 = ValvePos_12,
		NotUsed = Unknown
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
		ValvePos_Next,
		/// <summary>
		/// A firmware timetable position code that names no position (the column compartment's module access).
		/// </summary>
		None,
		// The names the column compartment's module access reads timetable positions into; Unknown is the next position.
		Pos1 = ValvePos_1, Pos2 = ValvePos_2, Pos3 = ValvePos_3, Pos4 = ValvePos_4, Pos5 = ValvePos_5, Pos6 = ValvePos_6, Pos7 = ValvePos_7, Pos8 = ValvePos_8, Pos9 = ValvePos_9, Pos10 = ValvePos_10, Pos11 = ValvePos_11, Pos12 = ValvePos_12, Pos13 = ValvePos_13, Pos14 = ValvePos_14, Pos15 = ValvePos_15, Pos16 = ValvePos_16, Pos17 = ValvePos_17, Pos18 = ValvePos_18, Pos19 = ValvePos_19, Pos20 = ValvePos_20, Pos21 = ValvePos_21, Pos22 = ValvePos_22, Pos23 = ValvePos_23, Pos24 = ValvePos_24, Pos25 = ValvePos_25, Pos26 = ValvePos_26, Pos27 = ValvePos_27, Pos28 = ValvePos_28, Pos29 = ValvePos_29, Pos30 = ValvePos_30,
		Unknown = ValvePos_Next,
		// Names the method migration uses for the column valve in the timetable (as above; the bypass after the five ports).
		LEFT_VP_TT = ValvePos_1, RIGHT_VP_TT = ValvePos_2, PORT1_VP_TT = ValvePos_1, PORT2_VP_TT = ValvePos_2, PORT3_VP_TT = ValvePos_3, PORT4_VP_TT = ValvePos_4, PORT5_VP_TT = ValvePos_5, BYPASS_VP_TT = ValvePos_6
	}


	/// <summary>
	/// Members are not ordered by port count; casts depend on the declared order, so add new
	/// versions only at the end.
	/// </summary>
	public enum ValveVersionEnum
	{
		Item6Port2Positions,
		Csv = Item6Port2Positions, // the column compartment's 6 port/2 position column switching valve option
		// The names the column compartment cluster's resource mapper and driver items use for the valve heads;
		// the block ends on the head above, so the members below keep their values.
		Item6Port_2Positions_1200Bar = Item6Port2Positions1200Bar, Item6Port_2Positions_BioInert_600Bar = Item6Port2PositionsBioInert600Bar, Item10Port_2Positions = Item10Port2Positions, Item10Port_2Positions_BioInert_600Bar = Item10Port2PositionsBioInert600Bar, Item10Port_2Positions_1200Bar = Item10Port2Positions1200Bar, Item10Port_2Positions_Micro_1200Bar = Item10Port2PositionsMicro1200Bar, Item9Port_8Positions = Item9Port8Positions, Item9Port_8Positions_400Bar = Item9Port8Positions400Bar, Item9Port_8Positions_1200Bar = Item9Port8Positions1200Bar, Item14Port_6Positions_600Bar = Item14Port6Positions600Bar, Item14Port_6Positions_1200Bar = Item14Port6Positions1200Bar, Item14Port_6Positions_BioInert_600Bar = Item14Port6PositionsBioInert600Bar, Item13Port_12Positions_200Bar = Item13Port12Positions200Bar, Item13Port_12Positions_BioInert_200Bar = Item13Port12PositionsBioInert200Bar, Item10Port_4Positions_BioInert_600Bar = Item10Port4PositionsBioInert600Bar, Item9Port_8Positions_BioInert_600Bar = Item9Port8PositionsBioInert600Bar, Item6Port_2Positions_Micro_600Bar = Item6Port2PositionsMicro600Bar, Item8Port_2Positions_1200Bar = Item8Port2Positions1200Bar, Item8Port_2Positions_600Bar = Item8Port2Positions600Bar, Item6Port_2Positions = Item6Port2Positions,
		Valve6Port2Positions1200Bar = Item6Port2Positions1200Bar, Valve6Port2PositionsBioInert600Bar = Item6Port2PositionsBioInert600Bar, Valve10Port2Positions = Item10Port2Positions, Valve10Port2PositionsBioInert600Bar = Item10Port2PositionsBioInert600Bar, Valve10Port2Positions1200Bar = Item10Port2Positions1200Bar, Valve10Port2PositionsMicro1200Bar = Item10Port2PositionsMicro1200Bar, Valve9Port8Positions = Item9Port8Positions, Valve9Port8Positions400Bar = Item9Port8Positions400Bar, Valve9Port8Positions1200Bar = Item9Port8Positions1200Bar, Valve14Port6Positions600Bar = Item14Port6Positions600Bar, Valve14Port6Positions1200Bar = Item14Port6Positions1200Bar, Valve14Port6PositionsBioInert600Bar = Item14Port6PositionsBioInert600Bar, Valve13Port12Positions200Bar = Item13Port12Positions200Bar, Valve13Port12PositionsBioInert200Bar = Item13Port12PositionsBioInert200Bar, Valve10Port4PositionsBioInert600Bar = Item10Port4PositionsBioInert600Bar, Valve9Port8PositionsBioInert600Bar = Item9Port8PositionsBioInert600Bar, Valve6Port2PositionsMicro600Bar = Item6Port2PositionsMicro600Bar, Valve8Port2Positions1200Bar = Item8Port2Positions1200Bar, Valve8Port2Positions600Bar = Item8Port2Positions600Bar, Valve6Port2Positions = Item6Port2Positions,
		Item6Port2Positions1200Bar,
		Item6Port2PositionsBioInert600Bar,
		Item10Port2Positions,
		G4236A = Item10Port2Positions, // the 10 port/2 position valve option
		Item10Port2PositionsBioInert600Bar,
		Item10Port2Positions1200Bar,
		Item10Port2PositionsMicro1200Bar,
		Item9Port8Positions,
		G4240A = Item9Port8Positions, // the 9 port/8 position valve option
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
		G1170AWR = GenericValve,
		// The names the column compartment driver uses: the valve options its auto-configuration reads (6 port/2
		// position, 10 port/2 position, 9 port/8 position, a valve it does not know), and the heads of its valve
		// picture, one name per head of each kind in the order above.
		G1311A = Item6Port2Positions, G1311B = Item10Port2Positions, G1312A = Item9Port8Positions, UnknownSwitchingValve = GenericValve,
		_6Port2Pos_Av1_RefrigeratedColumnComp = Item6Port2Positions, _6Port2Pos_Av2_HighTempColumnComp = Item6Port2Positions1200Bar, _6Port2Pos_Av6_RefrigeratedColumnComp = Item6Port2PositionsBioInert600Bar, _6Port2Pos_Av7_HighTempColumnComp = Item6Port2PositionsMicro600Bar,
		_10Port2Pos_Av1_RefrigeratedColumnComp = Item10Port2Positions, _10Port2Pos_Av2_RefrigeratedColumnComp = Item10Port2PositionsBioInert600Bar, _10Port2Pos_Av3_HighTempColumnComp = Item10Port2Positions1200Bar, _10Port2Pos_Av4_HighTempColumnComp = Item10Port2PositionsMicro1200Bar,
		_9Port8Pos_Av1_RefrigeratedColumnComp = Item9Port8Positions, _9Port8Pos_Av2_HighTempColumnComp = Item9Port8Positions400Bar, _9Port8Pos_Av3_HighTempColumnComp = Item9Port8Positions1200Bar, Dual9Port8Pos_Av1_RefrigeratedColumnComp = Item9Port8PositionsBioInert600Bar,
		_14Port6Pos_Av1_RefrigeratedColumnComp = Item14Port6Positions600Bar, _14Port6Pos_Av2_HighTempColumnComp = Item14Port6Positions1200Bar, _14Port6Pos_Av3_HighTempColumnComp = Item14Port6PositionsBioInert600Bar,
		_12Pos13Port_Av1_RefrigeratedColumnComp = Item13Port12Positions200Bar, _12Pos13Port_Av2_HighTempColumnComp = Item13Port12PositionsBioInert200Bar,
		_4Pos10Port_Av1_HighTempColumnComp = Item10Port4PositionsBioInert600Bar,
		_8Port2Pos_Av1_RefrigeratedColumnComp = Item8Port2Positions1200Bar, _8Port2Pos_Av2_RefrigeratedColumnComp = Item8Port2Positions600Bar,
		// The valve heads the dashboard plug-ins map to their layouts.
		VIAL_4_L_USER = Item10Port2Positions600Bar + 1, VIAL_10_L_USER, VIAL_200_L_USER, VIAL_100_L_USER, WASTE_4_L_USER, WASTE_10_L_USER, WASTE_200_L_USER, WASTE_100_L_USER,
		BLOCK_4_L_USER, BLOCK_10_L_USER, BLOCK_200_L_USER, BLOCK_100_L_USER, TWOPOSITIONSWITCH, TURN_8_L_USER, TURN_10_L_USER, TURN_200_L_USER,
		SWITCH_300_L_USER, SWITCH_1000_L_USER, THREE_WAY_800_TYPE_B, FOURCOLUMNSWITCH, FOURCOLUMNSWITCH_WITH_BLEEDDOWN,
		// The FlexCube valve heads the FlexCube dashboard (026) names.
		F18674ExchangeableValveHeadDefault, G5116V2108Valve, ExchangeableValveHeadStandard, F18676ExchangeableValveHeadFor6WayValveV2, F18670ExchangeableValveHeadFor2SwitchingValves,
		F18678ExchangeableValveHeadFor17WayValve, F18679ExchangeableValveHeadFor7AnalyticalWorkflow, F18672ExchangeableValveHeadForHiDockSystem
	}
}
