namespace Agilent.RapidControl.InterfaceAccess
{
    /// <summary>Interface access consumer interface.
    /// Use this interface to receive and use the RCRuntime interface.</summary>
    [System.Runtime.InteropServices.Guid("2FB817A9-A136-4c0c-A1AE-59BC675E3C47")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCInterfaceAccessConsumer
    {
        /// <summary>
        /// Sets the interface access provider. Allows other piece access to the RCRuntime
        /// object in an RC Method
        /// </summary>
        /// <param name="interfaceAccess">The interface access.</param>
        void SetInterfaceAccessProvider(IRCInterfaceAccessProvider interfaceAccess);
    }
}
