using System;

namespace Agilent.RapidControl.DriverItemInterfaces
{
    /// <summary>
    /// Defines a driver item with properties and value with integer type
    /// Driver items are generally use for tracking a measurand such as temperature in
    /// the RC user interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("E10256B3-6DF1-4844-87F6-FEDD578E586D")]
    [Obsolete("Use IRCKeyValueInt or IRCEditableKeyValueInt", false)]
    public interface IRCDriverItemInt : IRCDriverItem
    {
        /// <summary>
        /// the value property for the driver item.
        /// Generally this item will be read-only so the "set" accesssor
        /// will not be necessary, but it is available in case that the
        /// the value ever needs to be set for some reason.
        /// </summary>
        int Value { get; set; }

        /// <summary>
        /// The maximum range for the driver item value
        /// This is the largest value of *Value* that can be 
        /// processed by an associated driver or driver item.
        /// </summary>
        int MaxValue { get; }

        /// <summary>
        /// The minimum range for the driver item value
        /// This is the smallest value of *Value* that can be 
        /// processed by an associate driver or driver item.
        /// </summary>
        int MinValue { get; }
    }
}
