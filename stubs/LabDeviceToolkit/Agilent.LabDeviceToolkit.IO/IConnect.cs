// Stand-in for the connector interface through which the LC device driver reaches an instrument.
using System;
using Agilent.LabDeviceToolkit.Common;

namespace Agilent.LabDeviceToolkit.IO
{
    public interface IConnect
    {
        /// <summary>
        /// "Device=host;Timeout=30" or only the host name.
        /// </summary>
        string Address { get; set; }

        bool Connected { get; }

        ConnectionState State { get; }

        bool Connect();

        void Disconnect();

        event EventHandler<ConnectEventArgs> ConnectionTimeout;
    }
}
