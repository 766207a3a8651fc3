// Stand-in for the RapidControl contract exception Agilent.RapidControl.Types.RCControlException: a driver error that carries the action the host should take, as the exception's HResult.
using System;

namespace Agilent.RapidControl.Types
{
    [Serializable]
    public class RCControlException : Exception
    {
        /// <summary>
        /// The action a driver asks the host to take. The names are the ones the drivers and the
        /// host use; the host reads the action back from the HResult.
        /// </summary>
        public enum RCActions
        {
            Unknown,
            Continue,
            ContinueSequence,
            Ingore,
            LastInfo,
            LastWarning,
            LastError,
            Cancel,
            Abort,
            AbortSequence,
            AbortSequenceImmediately,
            SkipRemainingSequence,
            ShutdownSequenceSmoothly,
            DriverStatusError,
            ErrorInConfigurationData,
            IsDownloadOfInconsistentDataBlocked,
            strconnInvalidConnectionInfo1Retry,
            eStart,
        }

        public RCControlException(RCActions action, string message)
            : this(action, message, null)
        {
        }

        public RCControlException(RCActions action, Exception innerException)
            : this(action, innerException != null ? innerException.Message : null, innerException)
        {
        }

        public RCControlException(RCActions action, string message, Exception innerException)
            : base(message, innerException)
        {
            HResult = (int)action;
        }
    }
}
