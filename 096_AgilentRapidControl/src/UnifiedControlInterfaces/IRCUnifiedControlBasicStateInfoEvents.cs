/*
 * Declares the StateInfoChanged event. Unlike every other event interface here, it is COM-visible,
 * with its own GUID and a dual interface type.
 */
using System;
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [
        System.Runtime.InteropServices.ComVisible(true), 
        System.Runtime.InteropServices.Guid("7F29D1A1-7B93-401a-A535-0870F4FCB125"), 
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCUnifiedControlBasicStateInfoEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {
        event UnifiedStateInfoChangedEventHandler StateInfoChanged;
    }
}
