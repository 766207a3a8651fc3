/*
 * Identifies the device a returned trace came from, through three read-only strings and an integer
 * device number. Each of the three trace result types exposes it as DeviceInfo.
 */
using System;
namespace Agilent.RapidControl.UI.TraceRequest
{
    [
    	System.Runtime.InteropServices.ComVisible(true), 
    	System.Runtime.InteropServices.Guid("BB9E059A-47C0-4e97-9E62-D449D3310E12"), 
    	System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCTraceSourceDeviceInfo
    {
        string ModuleID
        {
            get;
        }

        string DisplayName
        {
            get;
        }

        string DeviceName
        {
            get;
        }

        int DeviceNumber
        {
            get;
        }
    }
}
