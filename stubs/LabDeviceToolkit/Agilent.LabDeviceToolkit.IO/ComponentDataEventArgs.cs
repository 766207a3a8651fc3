// Stand-in for the event arguments with which the LC device driver hands on everything a module sends.
using System;

namespace Agilent.LabDeviceToolkit.IO
{
    public class ComponentDataEventArgs : EventArgs
    {
        public ComponentDataEventArgs(LCLabDeviceData data)
        {
            Data = data;
        }

        public LCLabDeviceData Data { get; private set; }
    }
}
