namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	/// <summary>
	/// Available Valve device types
	/// </summary>
	public enum DeviceTypeEnum
	{
        /// <summary>
        /// The order sets the underlying values, StandardValve being 0 and LowFlowValve 1.
        /// </summary>
        StandardValve,
        LowFlowValve,
        // The name the valve driver's configuration UI uses for the micro valves.
        G1162_UI = LowFlowValve,
    }
}
