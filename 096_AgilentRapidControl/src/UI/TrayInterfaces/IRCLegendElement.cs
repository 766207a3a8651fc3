/*
 * Describes one tray legend entry as four read-only strings: an ID, a symbol, a description and a
 * symbol font family. IRCUITrayLegend.SetLegend takes an array of these entries.
 */
using System;
namespace Agilent.RapidControl.UI.TrayInterfaces
{
    [
        System.Runtime.InteropServices.ComVisible(true), 
        System.Runtime.InteropServices.Guid("1E69C3A7-F4AA-4e13-9093-4AF9A987DADD"), 
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCLegendElement
    {
        string ID
        {
            get;
        }

        string Symbol
        {
            get;
        }

        string Description
        {
            get;
        }

        string SymbolFontFamily
        {
            get;
        }
    }
}
