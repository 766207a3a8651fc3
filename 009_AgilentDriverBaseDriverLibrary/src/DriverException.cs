using System;

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>
    /// This is the driver exception class.
    /// It stores a standard message as exception message and
    /// a technical cause (non-localized) and a localized cause.
    /// </summary>
    public class DriverException : Exception
    {
        private string localizedCause;
        private string nonLocalizedCause;

        public enum CauseSelect
        {
            /// <summary>
            /// Inner causes are taken only when both are non-empty; otherwise the given arguments
            /// are used.
            /// </summary>
            InheritCause,     // use cause of innerException, otherwise the given causes
            OverwriteCause    // use cause given by arguments (can be null)
        }

        /// <summary>
        /// Using this constructor the common causes are inherited
        /// if innerException derives from DriverException, otherwise
        /// they are set to null.
        /// </summary>
        /// <param name="message">user friendly message</param>
        /// <param name="innerException">the wrapped inner exception or null</param>
        public DriverException(string message, Exception innerException)
            : this(message, null, null, CauseSelect.InheritCause, innerException)
        {
        }

        /// <summary>
        /// Use this constructor to specify the nonLocalizedCause and
        /// localizedCause explicitly.
        /// </summary>
        /// <param name="message">user friendly message</param>
        /// <param name="nonLocalizedCause">English description of error, eventually including values causing the error, e.g. invalid numbers, or null</param>
        /// <param name="localizedCause">cause in configured language, e.g. German, eventually including values causing the error, e.g. invalid numbers, or null</param>
        public DriverException(string message, string nonLocalizedCause, string localizedCause)
            : this(message, nonLocalizedCause, localizedCause, CauseSelect.OverwriteCause, null)
        {
        }

        /// <summary>
        /// Full constructor; causeSelect decides whether the given causes win or causes of an inner
        /// DriverException are carried up the chain.
        /// </summary>
        public DriverException(string message, string nonLocalizedCause, string localizedCause,
                                CauseSelect causeSelect, Exception innerException)
            : base(message, innerException)
        {
            if (causeSelect == CauseSelect.OverwriteCause)
            {
                this.localizedCause = localizedCause;
                this.nonLocalizedCause = nonLocalizedCause;
            }
            else
            {
                string inLocalCause = null;
                string inNonLocalCause = null;
                // Only a direct inner DriverException is examined; deeper levels count only when
                // they were already copied up into it.
                if (innerException is DriverException)
                {
                    inLocalCause = ((DriverException)innerException).LocalizedCause;
                    inNonLocalCause = ((DriverException)innerException).NonLocalizedCause;
                }
                // Both causes must be present, so a half-filled pair from the inner exception is
                // never mixed with the given ones.
                if (!string.IsNullOrEmpty(inLocalCause) && !string.IsNullOrEmpty(inNonLocalCause))
                {
                    this.localizedCause = inLocalCause;
                    this.nonLocalizedCause = inNonLocalCause;
                }
                else
                {
                    this.localizedCause = localizedCause;
                    this.nonLocalizedCause = nonLocalizedCause;
                }
            }

        }

        public string LocalizedCause
        {
            get
            {
                return this.localizedCause;
            }
        }

        public string NonLocalizedCause
        {
            get
            {
                return this.nonLocalizedCause;
            }
        }
    }
}
