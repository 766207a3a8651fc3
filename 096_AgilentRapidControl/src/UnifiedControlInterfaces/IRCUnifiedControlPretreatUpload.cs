/*
 * Adds one call that reads a numbered device's pretreat settings back as a string through an out
 * parameter. It builds on the unified control base.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("7C6722C0-1216-4b4a-AD03-BEE05D2F2DD6")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlPretreatUpload : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void UploadPretreatSettings(int deviceNum, out string xmlPretreat);
    }
}
