/*
 * Pairs a vial name with an ID as two read-only strings. IRCUITrayLegend.SetVialSymbol takes an
 * array of these pairs.
 */
using System;
namespace Agilent.RapidControl.UI.TrayInterfaces
{
    [
        System.Runtime.InteropServices.ComVisible(true), 
        System.Runtime.InteropServices.Guid("BF9356B2-0E7E-4036-A13C-E4D75AA9EC92"), 
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCVialSymbolInfo
    {
        string VialName
        {
            get;
        }

        string ID
        {
            get;
        }
    }
}
