namespace Agilent.ChemStation.RemoteClient
{
    /// <summary>The virtual key codes the client types into the logon screen.</summary>
    internal enum VirtualKeyShort : short
    {
        /// <summary>The TAB key.</summary>
        TAB = 0x09,
        /// <summary>The ENTER key.</summary>
        RETURN = 0x0D
    }
}
