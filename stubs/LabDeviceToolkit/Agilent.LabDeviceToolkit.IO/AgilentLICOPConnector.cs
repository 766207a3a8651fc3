// Stand-in for the LICOP connector of the LC device driver (reaches the in-process instrument that the address names).
using System;
using Agilent.LabDeviceToolkit.Common;

namespace Agilent.LabDeviceToolkit.IO
{
    public class AgilentLICOPConnector : IConnect
    {
        private readonly LCInstrumentLink m_link = new LCInstrumentLink();

        public string Address
        {
            get { return m_link.Address; }
            set { m_link.Address = value; }
        }

        public bool Connected
        {
            get { return m_link.Connected; }
        }

        public ConnectionState State
        {
            get { return m_link.Connected ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public bool Connect()
        {
            return m_link.Connect();
        }

        public void Disconnect()
        {
            m_link.Disconnect();
        }

        /// <summary>
        /// An in-process instrument always answers, so this is never raised.
        /// </summary>
        public event EventHandler<ConnectEventArgs> ConnectionTimeout;

        internal LCInstrumentLink Link
        {
            get { return m_link; }
        }
    }
}
