/*
 * A COM-visible dual control interface that lets a caller preset injection info from an
 * IRCInjectionInfo and then ask whether that preset is complete. It also inherits the unified
 * control base interface, its events and IRCIFBase.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// IRCUnifiedControlInjectionInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlInjectionInfo : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        bool IsPresetInjectionInfoComplete();
        void PresetInjectionInfo(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);
    }
}
