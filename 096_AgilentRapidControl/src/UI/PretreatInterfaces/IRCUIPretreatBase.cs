/*
 * A COM-visible dual interface for a pretreat settings UI, where settings go in and come out as
 * XML strings and config settings also arrive as XML. It adds validation and help, and it inherits
 * the DriverRequest and LogEntry events from IRCUIPretreatBaseEvents.
 */
namespace Agilent.RapidControl.UI.PretreatInterfaces
{
    /// <summary>
    /// IRCUIPretreatBase as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatBase : IRCUIPretreatBaseEvents, Agilent.RapidControl.Interfaces.IRCIFBase
    {
        bool ValidatePretreatSettings();
        void GetPretreatSettings(out string xmlPretreatSettings);
        void SetConfigSettings(string xmlConfigSettings);
        void SetPretreatSettings(string xmlPretreatSettings);
        void ShowHelp();
    }
}
