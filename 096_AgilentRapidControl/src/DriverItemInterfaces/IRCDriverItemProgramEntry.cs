using System;

namespace Agilent.RapidControl.DriverItemInterfaces
{
    /// <summary>
    /// Driver item for a step in a driver item program
    /// </summary>
	/// <remarks>
	/// An example of this item is a step with time and pump values
	/// in the EventTable for a pump.
	/// </remarks>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("7AD39669-2B29-4697-9EA8-3755DEE4A856")]
    [Obsolete("Use IRCKeyValueTableEntry or IRCEditableKeyValueTableEntry", false)]
    public interface IRCDriverItemProgramEntry : IRCDriverItem
    {
        /// <summary>
        /// Time at which step occurs during parent driver item program
        /// </summary>
        double Time { get; set; }

        /// <summary>
        /// The maximum time between steps during a program driver item
        /// </summary>
        double MaxTime { get; }

        /// <summary>
        /// The minimum time between steps during a program driver item.
        /// </summary>
        double MinTime { get; }

        /// <summary>
        /// Array of driver items.  A driver item program is composed
        /// of one or more steps, each of whicah has one or more values
        /// associated with it.
        /// </summary>
        IRCDriverItem[] Values { get; set; }
    }
}
