using System;

namespace Agilent.RapidControl.DriverItemInterfaces
{
    /// <summary>
    /// Defines a driver item and its properties.
    /// Note that this an abstract representation of an item and is not
    /// specific to any one instance (have no value).
    /// </summary>
	/// <remarks>
	/// Note that RapidControl.dll does not provide an implementation of
	/// this interface. It is expected to be implemented by the device
	/// driver and/or hardware interface where a physical connection
	/// to the instrument exists and can be used to retrieve instance
	/// values of the item.
	/// </remarks>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("131311AB-C009-4737-B5F4-08D3EC60B51A")]
    [Obsolete("Use IRCKeyValue", false)]
    public interface IRCDriverItem
    {
        /// <summary>
        /// ItemID property setter and getters
        /// </summary>
        /// <value>The ItemID property is a unique string identifier and is the primary identifier of the driver item</value>
        string ItemID { get; set; }

        /// <summary>
        /// Item name property setter and getters
        /// </summary>
        /// <value>The ItemName property is a human-readable string that serves as a description of the driver item</value>
        string ItemName { get; set; }


        /// <summary>
        /// Units of the driver item
        /// </summary>
        /// <value>The name of the units of the measurement such as for example "°C"</value>
        string ItemUnits { get; set; }
    }
}
