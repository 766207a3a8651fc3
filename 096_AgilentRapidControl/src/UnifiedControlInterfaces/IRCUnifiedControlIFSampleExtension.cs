/*
 * Passes an array of key-value objects to a numbered device as sample extension values. It stands
 * apart from the unified control base and inherits only IRCIFBase.
 */
using Agilent.RapidControl.KeyValueInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("13280BCC-DAF2-4c3e-822E-572B61AE2157")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlIFSampleExtension : Interfaces.IRCIFBase
	{
		void SetSampleExtensionValues(int deviceNum, IRCKeyValue[] sampleExtensionValues); 
	}
}
