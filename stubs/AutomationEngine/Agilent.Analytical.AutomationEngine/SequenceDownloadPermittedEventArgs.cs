// Stand-in for the host's notice whether the engine may hand it the next queued item now.
using System;

namespace Agilent.Analytical.AutomationEngine
{
    public class SequenceDownloadPermittedEventArgs : EventArgs
    {
        public SequenceDownloadPermittedEventArgs(bool canDownload)
            : this(canDownload, string.Empty)
        {
        }

        public SequenceDownloadPermittedEventArgs(bool canDownload, string reason)
        {
            CanDownload = canDownload;
            Reason = reason;
        }

        public bool CanDownload { get; private set; }

        public string Reason { get; private set; }
    }
}
