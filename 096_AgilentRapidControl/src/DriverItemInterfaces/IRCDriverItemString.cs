using System;

namespace Agilent.RapidControl.DriverItemInterfaces
{
    /// <summary>
    /// Driver item with a string value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("B2B2D5F7-6E98-4906-A9F9-50F8159F158F")]
    [Obsolete("Use IRCKeyValueString or IRCEditableKeyValueString", false)]
    public interface IRCDriverItemString : IRCDriverItem
    {
        /// <summary>
        /// String value property.
        /// </summary>
        string Value { get; set; }
    }
}
