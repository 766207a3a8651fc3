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
    }
}
