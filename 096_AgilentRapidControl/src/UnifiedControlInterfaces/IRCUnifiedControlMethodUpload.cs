/*
 * Adds one call that reads a numbered device's settings back as a string, through an out parameter
 * named xmlMethod.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.Guid("55DA138B-C4A2-4b95-BA8F-34010E1B2597"), System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlMethodUpload : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void UploadSettings(int deviceNum, out string xmlMethod);
    }
}
