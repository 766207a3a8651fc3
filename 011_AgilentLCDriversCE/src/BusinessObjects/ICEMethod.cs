using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The CE method business object
	/// </summary>
    [RendererDataBinding("Agilent.LCDrivers.CE.PresentationLibrary.Renderers.CEMethodRendererFactory",
        "PresentationLibrary/Renderers", "Agilent.LCDrivers.CE.PresentationLibrary.dll")]
	public interface ICEMethod : ILCMethod
	{
		//----------------------------------
		//   LiftOffset
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the Lift Offset (Section 20.2.6)
		/// </summary>
		/// <remarks>Units: mm</remarks>
		double LiftOffset { get; set;}
		
		//----------------------------------
		//   CassetteTemperature
		//-----------------------------------

		/// <summary>
		/// Gets the Cassette Temperature (Section 20.2.5)
		/// </summary>
		ICassetteTemperature CassetteTemperature { get;}

		//----------------------------------
		//   Pressure
		//-----------------------------------

		/// <summary>
		/// Gets the Pressure (Section 20.2.9)
		/// </summary>
		IPressure Pressure { get;}

		//----------------------------------
		//   InletVial
		//-----------------------------------

		/// <summary>
		/// Gets the Inlet Vial (Section 20.2.1)
		/// </summary>
		IVial InletVial { get;}

		//----------------------------------
		//   OutletVial
		//-----------------------------------

		/// <summary>
		/// Gets the Outlet Vial (Section 20.2.1)
		/// </summary>
		IVial OutletVial { get;}

		//----------------------------------
		//   ReplenishExecutionMode
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the Replenish Execution Mode.
		/// </summary>
		ReplenishExecutionModeEnum ReplenishExecutionMode {get;set;}

		//----------------------------------
		//   UseElectric
		//-----------------------------------

		/// <summary>
		/// Gets/Sets whether electrical format of high pressure is used.
		/// </summary>
		/// <remarks>Allows users to switch between using power-current-voltage 
		/// and kPa/psi in defining high pressure.</remarks>
		bool UseElectric {get;set;}

		//----------------------------------
		//   Power
		//-----------------------------------

		/// <summary>
		/// Gets the Power (Section 20.2.10)
		/// </summary>
		IPower Power { get;}

		/// <summary>
		/// Gets the whether the method contains the corresponding method parameter.
		/// </summary>
		bool PowerSpecified { get; }

		//----------------------------------
		//   Voltage
		//-----------------------------------

		/// <summary>
		/// Gets the Voltage (Section 20.2.11)
		/// </summary>
		IVoltage Voltage { get;}

		/// <summary>
		/// Gets the whether the method contains the corresponding method parameter.
		/// </summary>
		bool VoltageSpecified { get; }

		//----------------------------------
		//   Current
		//-----------------------------------

		/// <summary>
		/// Gets the Current (Section 20.2.12)
		/// </summary>
		ICurrent Current { get;}

		/// <summary>
		/// Gets the whether the method contains the corresponding method parameter.
		/// </summary>
		bool CurrentSpecified { get; }

		//----------------------------------
		//   CurrentLowerLimitAlarm
		//-----------------------------------

		/// <summary>
		/// Gets the Current Lower Limit for Alarming (Section 20.2.13)
		/// </summary>
		ICurrentLowerLimitAlarm CurrentLowerLimitAlarm { get;}

		/// <summary>
		/// Gets the whether the method contains the corresponding method parameter.
		/// </summary>
		bool CurrentLowerLimitAlarmSpecified { get; }

        //----------------------------------
		//   ReplenishProgram
		//-----------------------------------

		/// <summary>
		/// Gets the Replenish Program.
		/// </summary>
		ICEProgram ReplenishProgram { get;}

        //----------------------------------
        //   PreconditioningProgram
        //-----------------------------------

		/// <summary>
		/// Gets the Preconditioning Program (Section 20.2.2)
		/// </summary>
        ICEProgram PreconditioningProgram { get;}

		//----------------------------------
		//   InjectionProgram
		//-----------------------------------

		/// <summary>
		/// Gets the Injection Program (Section 20.2.3)
		/// </summary>
        ICEProgram InjectionProgram { get;}

		//----------------------------------
		//   PostconditioningProgram
		//-----------------------------------

		/// <summary>
		/// Gets the Postconditioning Program (Section 20.2.4)
		/// </summary>
        ICEProgram PostconditioningProgram { get;}

		//----------------------------------
		//   LiftOffset_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of LiftOffset.
		/// </summary>
		string LiftOffset_Unit { get; }

		//----------------------------------
		//   LiftOffset_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of LiftOffset.
		/// </summary>
		string LiftOffset_FormatString { get; }

		//----------------------------------
		//   LiftOffset_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of LiftOffset.
		/// </summary>
		string LiftOffset_InputMask { get; }

		//----------------------------------
		//   IsInjectionVialUsed
		//-----------------------------------

		/// <summary>
		/// Gets whether the injection vial in injection program is used.
		/// </summary>
		bool IsInjectionVialUsed { get; }

        //----------------------------------
        //   Configuration
        //-----------------------------------
        /// <summary>
        /// Gets Configuration
        /// </summary>
        ICEConfiguration Configuration { get;}

        //-----------------------------------
        //   GetFunctionDesc method
        //-----------------------------------

        /// <summary>
        /// Gets the friendly name of the specified replenish function.
        /// </summary>
        /// <param name="func">The argument is a "replenish_func_" prefixed standard parameter definition
        /// name for function instruction.</param>
        /// <returns>Friendly name of the specified function.</returns>
        string GetFunctionDesc(string func);
    }
}
