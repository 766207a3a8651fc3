/*
 * COM-visible dual interface for one driver request: a string identifier and a result whose OK,
 * Success and Succeeded equal Normal.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCDriverRequest as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCDriverRequest
    {
        string Identifier { get; set; }
        EDriverRequestReturnValue ReturnValue { get; set; }
    }
}
