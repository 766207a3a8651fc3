namespace Agilent.RapidControl.FractionCollectorInterfaces
{
    using System;

    /// <summary>
    /// The IRCUnifiedControlFractionCollectionInfo interface holds up to two methods that 
    /// allow the PAL adapter link to the Rapid Control to send the fraction collection from
    /// the PAL device to the Rapid Control.
    /// </summary>
    [System.Runtime.InteropServices.Guid("84B1938D-25A4-4a10-91A5-62A66E4AA948")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlFractionCollectionInfo : IRCIFBase
    {
        /// <summary>Set the fraction collection info.</summary>
        void SetFractionCollectionInfo(int deviceNum, IRCFractionCollectionInfo fractionCollectionInfo);
    }
}
