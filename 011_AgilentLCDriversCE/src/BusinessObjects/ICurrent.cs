using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The current business object
	/// </summary>
	public interface ICurrent : IMethodPart
	{
		//----------------------------------
		//   CurrentValue
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the value of current in Capillary electrophoresis.
		/// </summary>
		double CurrentValue { get; set;}

		//----------------------------------
		//   CurrentValue_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of CurrentValue.
		/// </summary>
		string CurrentValue_Unit { get; }

		//----------------------------------
		//   CurrentValue_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of CurrentValue.
		/// </summary>
		string CurrentValue_FormatString { get; }

		//----------------------------------
		//   CurrentValue_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of CurrentValue.
		/// </summary>
		string CurrentValue_InputMask { get; }
	}
}
