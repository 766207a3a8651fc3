using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface can be used to obtain instrument information for current.
	/// </summary>
	public interface ICurrentInfo : ILimitSetpointInfo
	{
        //----------------------------------
        //   LeakCurrentValue
        //-----------------------------------

        /// <summary>
        /// Gets or sets the leakage current value.
        /// </summary>
        /// <remarks>This is a measured absolute value. Unit: uA</remarks>
        double LeakCurrentValue { get; set; }

        //----------------------------------
        //   LeakCurrentValue_Unit
        //-----------------------------------

        /// <summary>
        /// Gets the unit of leakage current value.
        /// </summary>
        string LeakCurrentValue_Unit { get; }

        //----------------------------------
        //   LeakCurrentValue_FormatString
        //-----------------------------------

        /// <summary>
        /// Gets the format string of leakage current value.
        /// </summary>
        string LeakCurrentValue_FormatString { get; }

        //----------------------------------
        //   LeakCurrentValue_InputMask
        //-----------------------------------

        /// <summary>
        /// Gets the input mask of leakage current value.
        /// </summary>
        string LeakCurrentValue_InputMask { get; }
	}
}
