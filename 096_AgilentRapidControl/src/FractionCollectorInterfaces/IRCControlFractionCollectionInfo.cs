namespace Agilent.RapidControl.FractionCollectorInterfaces
{
    using System;

    /// <summary>
    /// The IRCControlFractionCollectionInfo interface holds up to two methods that allow the PAL
    /// adapter link to the Rapid Control to send the fraction collection from the PAL device to
    /// the Rapid Control.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C5DDF53F-BF4C-46bf-A51D-21917E3091E7")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCControlFractionCollectionInfo : IRCIFBase
    {
        /// <summary>Set the fraction collection info.</summary>
        void SetFractionCollectionInfo(IRCFractionCollectionInfo fractionCollectionInfo);
    }
}
