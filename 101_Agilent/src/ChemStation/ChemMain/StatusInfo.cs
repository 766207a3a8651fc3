/*
 * Keeps the latest information, warning or error line from the core's command processor as
 * bindable state. A handler on the core's message-line event maps the message kind to an event log
 * entry type. It passes the text and type to SetMessage, which stores both and raises one change
 * notification.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.ChemMain
{
    /// <summary>
    /// The last information, warning or error line of the core's command processor.
    /// </summary>
    internal class StatusInfo : InfoBase, INotifyPropertyChanged
    {
        private string message = string.Empty;
        private EventLogEntryType messageType = EventLogEntryType.Information;

        public StatusInfo()
        {
            // Command echoes are left to the command line; the other kinds become the status.
            HPCoreInternal.CpMsgLineOutputEvent += (sender, e) =>
            {
                // WParam carries the message kind; it is narrowed to int before it becomes the
                // enum.
                switch ((ECpMsgKind)(int)e.WParam)
                {
                    case ECpMsgKind.ECPMSG_INFO:
                        SetMessage((string)e.data, EventLogEntryType.Information);
                        break;
                    case ECpMsgKind.ECPMSG_WARN:
                        SetMessage((string)e.data, EventLogEntryType.Warning);
                        break;
                    case ECpMsgKind.ECPMSG_ERROR:
                        SetMessage((string)e.data, EventLogEntryType.Error);
                        break;
                }
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Message
        {
            get { return message; }
        }

        public EventLogEntryType MessageType
        {
            get { return messageType; }
        }

        private void SetMessage(string text, EventLogEntryType type)
        {
            // A null text becomes empty, so Message never returns null.
            message = text ?? string.Empty;
            messageType = type;
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // Only Message is announced, after both fields are set, so listeners should read
                // MessageType when Message changes.
                handler(this, new PropertyChangedEventArgs("Message"));
            }
        }
    }
}
