/*
 * Takes instrument log messages from the messaging hub and passes each complete entry to Notify,
 * with the source name as title. An entry whose text ends in '>' is held back without that marker.
 * It is stored in a dictionary keyed by instrument and source, and the next entry with the same
 * key is appended to it before the check runs again. In this way a chain of continued parts
 * reaches Notify as one text.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;

using Agilent.ChemStation.Instrument;
using Agilent.Messaging;
using Agilent.Monitoring;
using Agilent.Monitoring.Monitors;

namespace Agilent.ChemStation.Monitoring.Monitors
{
    public class InstrumentLogMonitor : MonitorBase
    {
        /// <summary>
        /// Holds the first part of a message with >continues<, per instrument and source.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> messagePart1 = new ConcurrentDictionary<string, string>();

        public InstrumentLogMonitor()
            : base()
        {
        }

        /// <summary>
        /// Only this constructor subscribes the handler to the hub; the parameterless one leaves
        /// the monitor without a message source.
        /// </summary>
        public InstrumentLogMonitor(IServiceProvider services)
            : this()
        {
            var msgHub = services.GetService(typeof(IMessengerHub)) as IMessengerHub;
            msgHub.Subscribe<InstrumentLogMessage>((message => LogEventHandler(message)),true);
           
        }

        private void LogEventHandler(InstrumentLogMessage message)
        {
            var localMessage = message.Message;
            // Instrument 1 with source "Pump" gives the key "1|Pump", so pending parts are kept
            // apart per instrument and source.
            var sourceKey = message.InstrumentId + "|" + message.SourceName;
            string pendingPart;

            if (messagePart1.TryRemove(sourceKey, out pendingPart))
            {
                localMessage = pendingPart + localMessage;
            }

            // The joined text is tested again, so "a>", "b>" and "c" from one key end as a single
            // notification "abc".
            if (localMessage.EndsWith(">", StringComparison.Ordinal))
            {
                messagePart1[sourceKey] = localMessage.Substring(0, localMessage.Length - 1);
                return;
            }

            Notify(message.SourceName, localMessage);
        }

        public override string Description
        {
            get { return "Monitors the entries into the instrument logbook"; }
        }

        public override MonitorType MonitorType
        {
            get { return MonitorType.Application; }
        }

        public override Icon Icon
        {
            get { return Application.OpenForms[0].Icon; }
        }
    }
}
