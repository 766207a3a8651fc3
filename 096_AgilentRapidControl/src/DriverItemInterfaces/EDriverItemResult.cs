using System;

namespace Agilent.RapidControl.DriverItemInterfaces
{
    /// <summary>
    /// Result of a driver item operation.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3FA481CA-422E-4b0e-A18E-E387C76446C7")]
    [Obsolete("Use RCDriverItemException", false)]
    public enum EDriverItemResult
    {
        /// <summary>The operation succeeded.</summary>
        eOK,

        /// <summary>The driver item is unavailable.</summary>
        eUnavailable,

        /// <summary>The driver item type is invalid.</summary>
        eInvalidType,

        /// <summary>The driver item value is invalid.</summary>
        eInvalidValue,

        /// <summary>The driver item ID is unknown.</summary>
        eUnknownID,

        /// <summary>Access to the driver item is denied.</summary>
        eAccessDenied,

        /// <summary>An argument is invalid.</summary>
        eInvalidArgument
    }
}
