namespace Agilent.RapidControl.DriverStorageInterfaces
{
    using System;

    using Agilent.RapidControl.DataInterfaces;

    /// <summary>
    /// Event handler for requesting sampler data from a driver.
    /// </summary>
    /// <param name="ID">Remote Control Device ID</param>
    /// <param name="options">Request options that specify the requested data.</param>
    /// <param name="data">The returned data that is requested.</param>
    /// <param name="cookie">A return cookie ID that is used to unlock the data.</param>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void RequestDriverDataEventHandler(
        System.String ID, 
        IRCDriverDataOptions options,
        ref IRCDriverData data, 
        ref System.Int32 cookie);

    /// <summary>
    /// Event handler for returning sampler data to a driver.
    /// </summary>
    /// <param name="ID">Remote Control Device ID</param>
    /// <param name="options">Request options that specify the requested data.</param>
    /// <param name="data">The returned data that is requested.</param>
    /// <param name="cookie">A return cookie ID that is used to unlock the data.</param>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void StoreDriverDataEventHandler(
        String ID, 
        IRCDriverDataOptions options, 
        IRCDriverData data, 
        int cookie);

    /// <summary>
    /// Event handler for unlocking driver data that has been retrieved.
    /// </summary>
    /// <param name="ID">Remote Control Device ID</param>
    /// <param name="options">(optional) Request options that specify the requested data.</param>
    /// <param name="cookie">A return cookie ID that is used to unlock the data.</param>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void UnlockDriverDataEventHandler(
        String ID, 
        IRCDriverDataOptions options, 
        int cookie);


    /// <summary>The IRCDriverDataEventsIF interface.</summary>
    [System.Runtime.InteropServices.Guid("D57BECD4-B0AD-4552-B355-62F45F71A531")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCDriverDataEventsIF : IRCIFBase
    {
        /// <summary>Request driver data from the run.</summary>
        event RequestDriverDataEventHandler RequestDriverData;

        /// <summary>Store driver data to the run.</summary>
        event StoreDriverDataEventHandler StoreDriverData;

        /// <summary>Unlock runtime driver data.</summary>
        event UnlockDriverDataEventHandler UnlockDriverData;
    }
}
