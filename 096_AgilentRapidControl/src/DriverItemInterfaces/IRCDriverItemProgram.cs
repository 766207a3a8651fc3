using System;

namespace Agilent.RapidControl.DriverItemInterfaces
{
    /// <summary>
    /// Driver item representing a program with steps and values.  An example of this item
    /// is the event time table for a pump found in the Method Parameters dialog of
    /// the RC-UI.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("280A0E83-DC0E-48ec-A32F-D418E494C09C")]
    [Obsolete("Use IRCKeyValueTable or IRCEditableKeyValueTable", false)]
    public interface IRCDriverItemProgram : IRCDriverItem
    {
        /// <summary>
        /// Array of EventTable entries in the driver item program.
        /// </summary>
        IRCDriverItemProgramEntry[] Program { get; set; }
        
        /// <summary>
        /// Clears out the method program.
        /// </summary>
        void ClearMethodProgram();
    }
}
