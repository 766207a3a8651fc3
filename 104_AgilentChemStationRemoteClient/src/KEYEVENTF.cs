using System;

namespace Agilent.ChemStation.RemoteClient
{
    /// <summary>The flags of a keyboard event for SendInput.</summary>
    [Flags]
    internal enum KEYEVENTF : uint
    {
        /// <summary>The key is being released.</summary>
        KEYUP = 0x0002,
        /// <summary>The scan code identifies the key.</summary>
        SCANCODE = 0x0008
    }
}
