using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Interface to retrieve the configuration settings of the instrument.
	/// </summary>
	public interface ICEConfiguration : ILCConfiguration
	{
		//----------------------------------
		//   IsExternalPressureInstalled
		//-----------------------------------

		/// <summary>
		/// Gets/Sets whether external pressure is installed.
		/// </summary> 
		/// <remarks>
		/// If it is false, Set it to true causes undefined behavior;
		/// If it is true, Can be set to both true or false.
		/// </remarks>
		bool IsExternalPressureInstalled { get; set;}

		//----------------------------------
		//   IsMSInstalled
		//-----------------------------------

		/// <summary>
		/// Gets/Sets whether MS is installed.
		/// </summary> 
         /// <remarks>
         /// If it is false, Set it to true causes undefined behavior;
         /// </remarks>
		bool IsMSInstalled { get; set;}

		//----------------------------------
		//   CEMode
		//-----------------------------------

		/// <summary>
		/// Gets/Sets CE mode.
		/// </summary> 
		/// <remarks>Please refer to CEModeEnum for the list of available modes.</remarks>
		CEModeEnum CEMode { get; set;}

		//----------------------------------
		//   PressureUnit
		//-----------------------------------

		/// <summary>
		/// Gets/Sets pressure unit used.
		/// </summary> 
		/// <remarks>Please refer to PressureUnitEnum for the list of available units.</remarks>
		PressureUnitEnum PressureUnit { get; set;}

		//----------------------------------
		//   IsExternalPressureEditable
		//-----------------------------------

		/// <summary>
		/// Obtains whether external pressure is editable.
		/// </summary> 
		bool IsExternalPressureEditable { get;}

		//----------------------------------
		//   EnableAnalysisWithTemperatureOutOfRange
		//-----------------------------------

		/// <summary>
		/// Gets or sets whether analysis is allowed during different mode of Temperature out of range
		/// </summary>
		bool EnableAnalysisWithTemperatureOutOfRange { get; set; }

		//----------------------------------
		//   Analog Input Signal Configuration
		//-----------------------------------

		/// <summary>
		/// Gets Analog Input Signal Configuration.
		/// </summary> 
		IAnalogInputSignalConfiguration AnalogInputSignalConfiguration { get;}

		/// <summary>
		/// Get the ID of the current injector. This string will be empty if no injector is installed.
		/// </summary>
		/// <remarks>Setter is not available here for injector since injector is considered a peripheral.
		/// Hence, its installation is managed by configuration lifecycle management only.
		/// </remarks>
		String InjectorID{ get;}

		/// <summary>
		/// Get the name of the current injector. 
		/// This string will be empty if no injector is installed
		/// or the installed injector is unknown.
		/// </summary>
		/// <remarks>Setter is not available here for injector since injector is considered a peripheral.
		/// Hence, its installation is managed by configuration lifecycle management only.
		/// </remarks>
		String InjectorName{ get;}
	}
}
