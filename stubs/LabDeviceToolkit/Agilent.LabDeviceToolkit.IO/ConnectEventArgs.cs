// Stand-in for the event arguments of a connector's connection events.
using System;

namespace Agilent.LabDeviceToolkit.IO
{
    public class ConnectEventArgs : EventArgs
    {
        public ConnectEventArgs(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
    }
}
