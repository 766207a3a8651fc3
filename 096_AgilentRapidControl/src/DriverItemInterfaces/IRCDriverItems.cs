using System;

namespace Agilent.RapidControl.DriverItemInterfaces
{
	/// <summary>
	/// Interface supports retrieval and setting of driver items 
	/// This interface is a secondary interface to the driver with a primary interface of IRCDriver.  
	/// Standalone device drivers may also support the IRCDriverItems interface.  In such cases,
	/// RC-UI will use the drivers IRCDriverItems interface to retrieve driver items for the driver.
	/// 
	/// This interface is an independent interface and stands apart from driver data access
	/// via IRCDriverIF.
    /// 
	/// This interface provides class defintions and methods to get and set specialized
	/// instrument-specific behavior in RC-UI.  Specific behavior can be written to support run
	/// time monitoring of driver items as well as driver item programs.  Programmatic access
	/// to instrument-specific parameters and values ("Items") is supported by this interface.
	/// 
	/// In these cases, the device driver author must display this instrument-specific
	/// information itself by using control individual or lists of instrument-specific objects.
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("EC8AB303-EE95-49da-A5D1-BA756EB3DE9F")]
    [Obsolete("Use IRCDriverItemValues", false)]
    public interface IRCDriverItems
    {
		/// <summary>
		/// Get the driver items available from the driver.
		/// </summary>
		/// <remarks>
		/// Retrieves a list of driver items that the driver supports.  These items are provided to 
		/// RC-UI.
		/// </remarks>
		/// <param name="driverItemIDs">Driver item IDs</param>
        void GetAvailableDriverItems(out string[] driverItemIDs);

        /// <summary>
        /// Get the list of driver items for the drivers.
		/// </summary>
        /// <remarks>
        /// Retrieves the value for the driver items identified in IDs array and places
        /// them into the outputItems array for return to the caller.
        /// </remarks>
        /// <param name="driverItemIDs">array of string identifiers. Each ID must be one of
        ///     those driver IDs available from the GetAvailableDriverItems() method.</param>
        /// <param name="driverItems">an array of one or more of the driver items supported by the driver.</param>

        void GetDriverItems(string[] driverItemIDs, out IRCDriverItem[] driverItems);

        /// <summary>
        /// Set the driver item for the driver
        /// </summary>
        /// <param name="driverItem">Driver item to set</param>
        /// <param name="result">Result of the set operation</param>
        void SetDriverItem(IRCDriverItem driverItem, out EDriverItemResult result);

        /// <summary>
        /// Get the driver item for the driver.
        /// </summary>

        /// <remarks>
        /// This method is used to retrieve a driver item to set whenever a particular
        /// feature of the driver itself (not the device) is to be invoked.
        /// This will be common for drivers acting as the driver for custom
        /// or instrument-bound IF cards within the LAN-bus of the instrument.
        /// </remarks>
        void GetDriverItem(string driverItemID, out IRCDriverItem driverItem);
    }



}
