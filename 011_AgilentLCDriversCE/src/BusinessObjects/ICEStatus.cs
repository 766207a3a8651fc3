using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for getting settings status of CE module.
	/// </summary>
	public interface ICEStatus : ILCStatus
	{
		//----------------------------------
		//   CassetteTemperature
		//-----------------------------------

		/// <summary>
		/// Gets or sets the temperature of CE cassette. This is meaningful only when temperature control
		/// is enabled in method. Equilibration state is required to guarantee the status value is within
		/// the acceptable range.
		/// </summary>
		/// <remarks>Unit: C</remarks>
		double CassetteTemperature { get; set; }

		//----------------------------------
		//   TrayTemperature
		//-----------------------------------

		/// <summary>
		/// Gets or sets the temperature of tray.
		/// </summary>
		/// <remarks>Unit: C</remarks>
		double TrayTemperature { get; set; }

		//----------------------------------
		//   InternalPressure
		//-----------------------------------

		/// <summary>
		/// Gets or sets the pressure in the gas channel of the instrument.
		/// </summary>
		/// <remarks>Unit: kPa</remarks>
		double InternalPressure { get; set; }

		//----------------------------------
		//   ExternalPressure
		//-----------------------------------

		/// <summary>
		/// Gets or sets the external pressure for pushing gas into the dual needle. Nominal value is
		/// 4.5kPa for N2 gas and 3.3kPa for He gas.
		/// </summary>
		/// <remarks>Unit: kPa</remarks>
		double ExternalPressure { get; set; }

		//----------------------------------
		//   InternalPressure_DisplayValue
		//-----------------------------------

		/// <summary>
		/// Gets or sets the pressure in the gas channel of the instrument.
		/// </summary>
		/// <remarks>Unit: NA</remarks>
		double InternalPressure_DisplayValue { get; set; }
		
		//----------------------------------
		//   ExternalPressure_DisplayValue
		//-----------------------------------

		/// <summary>
		/// Gets or sets the external pressure for pushing gas into the dual needle. Nominal value is
		/// 4.5kPa for N2 gas and 3.3kPa for He gas.
		/// </summary>
		/// <remarks>Unit: NA</remarks>
		double ExternalPressure_DisplayValue { get; set; }

		//----------------------------------
		//   InletVialInfo
		//-----------------------------------

		/// <summary>
		/// Gets the vial at the inlet vial position. This is relevant only when the instrument contains
		/// inlet vial tray.
		/// </summary>
		IVialInfo InletVial { get;}

		//----------------------------------
		//   InletVialSpecified
		//-----------------------------------

		/// <summary>
		/// Gets or sets whether the valid vial info will be returned.
		/// </summary>
		bool InletVialSpecified { get; set;}

		//----------------------------------
		//   OutletVialInfo
		//-----------------------------------

		/// <summary>
		/// Gets the vial at the outlet vial position. This is relevant only when the instrument contains
		/// outlet vial tray.
		/// </summary>
		IVialInfo OutletVial { get;}

		//----------------------------------
		//   OutletVialSpecified
		//-----------------------------------

		/// <summary>
		/// Gets or sets whether the valid vial info will be returned.
		/// </summary>
		bool OutletVialSpecified { get; set;}

		//----------------------------------
		//   ReplenishVial
		//-----------------------------------

		/// <summary>
		/// Gets the vial at the replenishment position. This is typically the same with the inlet vial.
		/// </summary>
		IVialInfo ReplenishVial { get;}

		//----------------------------------
		//   ReplenishVialSpecified
		//-----------------------------------

		/// <summary>
		/// Gets or sets whether the valid vial info will be returned.
		/// </summary>
		bool ReplenishVialSpecified { get; set;}

		//----------------------------------
		//   Voltage
		//-----------------------------------

		/// <summary>
		/// Gets the Voltage.
		/// </summary>
		IVoltageInfo VoltageInfo { get;}

		//----------------------------------
		//   Current
		//-----------------------------------
		/// <summary>
		/// Gets the Current.
		/// </summary>
		ICurrentInfo CurrentInfo { get;}

		//----------------------------------
		//   Power
		//-----------------------------------

		/// <summary>
		/// Gets the Power (Section 20.2.10)
		/// </summary>
		IPowerInfo PowerInfo { get;}

		//----------------------------------
		//   ExecutionState
		//-----------------------------------

		/// <summary>
		/// Gets ExecutionState.
		/// </summary>
		IExecutionState ExecutionState { get;}

		//----------------------------------
		//   IsSystemInCassetteChangeMode
		//-----------------------------------

		/// <summary>
		/// Gets or sets whether system is in cassette change mode or not.
		/// </summary>
		/// <remarks>This can be used in cassette change switch logic.</remarks>
		bool IsSystemInCassetteChangeMode { get; set;}

		//----------------------------------
		//   IsSystemInBottleChangeMode
		//-----------------------------------

		/// <summary>
		/// Gets or sets whether system is in bottle change mode or not.
		/// </summary>
		/// <remarks>This can be used in bottle change switch logic.</remarks>
		bool IsSystemInBottleChangeMode { get; set;}

		//----------------------------------
		//   ActionExecutionInfo
		//-----------------------------------

		/// <summary>
		/// Gets the ActionExecutionInfo business object.
		/// </summary>
		IActionExecutionInfo ActionExecutionInfo { get; }

		//----------------------------------
		//   VialPositionFilledStates
		//-----------------------------------

		/// <summary>
		/// Gets the collection of the VialPositionFilled.
		/// The VialPositionFilled is used to indicate that whether a vial is existing at certain position.
		/// </summary>
		IEnumerable<Boolean> VialPositionFilledStates {get;}
		
		//----------------------------------
		//   ReplenishSystemState
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the status of the Replenishment system.
		/// </summary>
		/// <remarks>Please refer to ReplenishSystemStateEnum for the possible states.</remarks>
		ReplenishSystemStateEnum ReplenishSystemState { get; set;}

		//----------------------------------
		//   PressureSystemState
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the status of pressure system.
		/// </summary>
		/// <remarks>Please refer to PressureSystemStateEnum for the possible states.</remarks>
		PressureSystemStateEnum PressureSystemState { get; set;}

		//----------------------------------
		//   HighVoltageSystemState
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the status of high voltage system.
		/// </summary>
        /// <remarks>Please refer to HighVoltageSystemStateEnum for the possible states.</remarks>
		HighVoltageSystemStateEnum HighVoltageSystemState{ get; set;}

		//---------------------------------------
		//   CassetteTemperature_Unit
		//---------------------------------------

		/// <summary>
		/// Gets the unit of CassetteTemperature.
		/// </summary>
		string CassetteTemperature_Unit { get; }

		//---------------------------------------
		//   CassetteTemperature_FormatString
		//---------------------------------------

		/// <summary>
		/// Gets the format string of CassetteTemperature.
		/// </summary>
		string CassetteTemperature_FormatString { get; }

		//---------------------------------------
		//   CassetteTemperature_InputMask
		//---------------------------------------

		/// <summary>
		/// Gets the input mask of CassetteTemperature.
		/// </summary>
		string CassetteTemperature_InputMask { get; }

		//---------------------------------------
		//   TrayTemperature_Unit
		//---------------------------------------

		/// <summary>
		/// Gets the unit of TrayTemperature.
		/// </summary>
		string TrayTemperature_Unit { get; }

		//---------------------------------------
		//   TrayTemperature_FormatString
		//---------------------------------------

		/// <summary>
		/// Gets the format string of TrayTemperature.
		/// </summary>
		string TrayTemperature_FormatString { get; }

		//---------------------------------------
		//   TrayTemperature_InputMask
		//---------------------------------------

		/// <summary>
		/// Gets the input mask of TrayTemperature.
		/// </summary>
		string TrayTemperature_InputMask { get; }

		//---------------------------------------
		//   InternalPressure_Unit
		//---------------------------------------

		/// <summary>
		/// Gets the unit of InternalPressure.
		/// </summary>
		string InternalPressure_Unit { get; }

		//---------------------------------------
		//   InternalPressure_FormatString
		//---------------------------------------

		/// <summary>
		/// Gets the format string of InternalPressure.
		/// </summary>
		string InternalPressure_FormatString { get; }

		//---------------------------------------
		//   InternalPressure_InputMask
		//---------------------------------------

		/// <summary>
		/// Gets the input mask of InternalPressure.
		/// </summary>
		string InternalPressure_InputMask { get; }

		//---------------------------------------
		//   ExternalPressure_Unit
		//---------------------------------------

		/// <summary>
		/// Gets the unit of ExternalPressure.
		/// </summary>
		string ExternalPressure_Unit { get; }

		//---------------------------------------
		//   ExternalPressure_FormatString
		//---------------------------------------

		/// <summary>
		/// Gets the format string of ExternalPressure.
		/// </summary>
		string ExternalPressure_FormatString { get; }

		//---------------------------------------
		//   ExternalPressure_InputMask
		//---------------------------------------

		/// <summary>
		/// Gets the input mask of ExternalPressure.
		/// </summary>
		string ExternalPressure_InputMask { get; }
	}
}
