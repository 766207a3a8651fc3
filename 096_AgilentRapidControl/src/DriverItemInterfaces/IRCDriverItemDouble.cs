using System;

namespace Agilent.RapidControl.DriverItemInterfaces
{

    /// <summary>
    /// Defines a driver item with properties and value with floating point precision
    /// Driver items are generally use for tracking a measurand such as temperature in
    /// the RC user interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("B17F2B94-725B-430b-8BED-8D88E8AC39A2")]
    [Obsolete("Use IRCKeyValueDouble or IRCEditableKeyValueDouble", false)]
    public interface IRCDriverItemDouble : IRCDriverItem
    {
        /// <summary>
        /// the value property for the driver item.
        /// Generally this item will be read-only so the "set" accesssor
        /// will not be necessary, but it is available in case that the
        /// the value ever needs to be set for some reason.
        /// </summary>
        double Value { get; set; }

        /// <summary>
        /// The maximum range for the driver item value
        /// This is the largest value of *Value* that can be 
        /// processed by an associated driver or driver item.
        /// e.g. for a temperature item, this may be 99.99 degrees
        /// Celsius.
        /// </summary>
        double MaxValue { get; }

        /// <summary>
        /// The minimum range for the driver item value
        /// This is the smallest value of *Value* that can be 
        /// processed by an associate driver or driver item.
        /// e.g. For a temperature item, this may be -10.0
        /// degrees Celcius.
        /// </summary>
        double MinValue { get; }
    }
}
