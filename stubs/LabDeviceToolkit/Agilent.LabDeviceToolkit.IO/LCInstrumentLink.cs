// Stand-in for the LICOP link of a connector: resolves the connection address to an in-process instrument and hands on its data; no network.
using System;
using System.Collections.Generic;

namespace Agilent.LabDeviceToolkit.IO
{
    internal sealed class LCInstrumentLink
    {
        private LCInstrument m_instrument;

        public string Address { get; set; }

        public LCInstrument Instrument
        {
            get { return m_instrument; }
        }

        public bool Connected
        {
            get { return m_instrument != null; }
        }

        /// <summary>
        /// Raised after connecting and after disconnecting.
        /// </summary>
        public event EventHandler ConnectionChanged;

        public event EventHandler<ComponentDataEventArgs> DataReceived;

        /// <summary>
        /// The host is the value of "Device=" in the address, or the whole address when it has no
        /// such key.
        /// </summary>
        public bool Connect()
        {
            if (m_instrument != null)
            {
                return true;
            }
            LCInstrument instrument = LCInstrument.Find(HostOf(Address));
            if (instrument == null)
            {
                return false;
            }
            m_instrument = instrument;
            instrument.Attach(this);
            OnConnectionChanged();
            return true;
        }

        public void Disconnect()
        {
            LCInstrument instrument = m_instrument;
            if (instrument == null)
            {
                return;
            }
            instrument.Detach(this);
            m_instrument = null;
            OnConnectionChanged();
        }

        public void Deliver(LCLabDeviceData data)
        {
            EventHandler<ComponentDataEventArgs> handler = DataReceived;
            if (handler != null)
            {
                handler(this, new ComponentDataEventArgs(data));
            }
        }

        private void OnConnectionChanged()
        {
            EventHandler handler = ConnectionChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private static string HostOf(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                return string.Empty;
            }
            foreach (string part in address.Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals > 0 && string.Equals(part.Substring(0, equals).Trim(), "Device", StringComparison.OrdinalIgnoreCase))
                {
                    return part.Substring(equals + 1).Trim();
                }
            }
            return address.Trim();
        }
    }
}
