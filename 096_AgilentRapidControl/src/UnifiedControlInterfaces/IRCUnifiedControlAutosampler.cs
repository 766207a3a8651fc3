/*
 * Adds autosampler calls to the unified control base: two injection calls that take an injection
 * info object, and a per-device download of pretreat settings as a string.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("CE1671AF-CC29-43b2-AE20-E32B5936F78E")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IRCUnifiedControlAutosampler : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void PerformInjection(IRCInjectionInfo InjectInfo);
        
        void PerformPretreatInjection(IRCInjectionInfo injectInfo);
        
        void DownloadPretreatSettings(int deviceNum, string xmlPretreat);
    }
}
