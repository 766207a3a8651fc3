/*
 * Extends the tray base with a legend. SetLegend supplies the legend entries and SetVialSymbol
 * assigns symbol info to vials.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UI.TrayInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2D4E0474-7B79-42dd-B216-F0AB6FF5464C")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUITrayLegend : IRCUITrayBase, IRCUITrayBaseEvents, Agilent.RapidControl.Interfaces.IRCIFBase
    {
        /// <summary>
        /// Unlike the vial setters on the tray base, these SAFEARRAY parameters are passed by
        /// value, so data flows in only and nothing returns to the caller.
        /// </summary>
        void SetLegend([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] IRCLegendElement[] legendInfo);

        void SetVialSymbol([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] IRCVialSymbolInfo[] vialInfo);
    }
}
