/*
 * Lets a host read a device's basic states and basic state infos by device number. It inherits the
 * StateInfoChanged event but not the unified control base.
 */
using System;
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("C8A38B10-239B-4820-BEDE-60151A512777")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IRCUnifiedControlBasicStates : IRCUnifiedControlBasicStateInfoEvents, Interfaces.IRCIFBase
    {
        IRCBasicStates GetBasicStates(int nDeviceNum);
        IRCBasicStateInfos GetBasicStateInfos(int nDeviceNum);
    }
}
