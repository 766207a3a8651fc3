namespace Agilent.ClientServices.Storage
{
    using System;

    /// <summary>
    /// Event argument when working copy healthy.
    /// </summary>
    public class IsAttachedChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are fixed at construction and exposed read-only, so every handler of one
        /// event sees the same location and state.
        /// </summary>
        private string workingCopyLocation;
        private bool isAttached;

        /// <summary>
        /// Initializes a new instance of the <see cref="IsAttachedChangeEventArgs"/> class.
        /// </summary>
        /// <param name="workingCopyLocation">Working copy reporting change.</param>
        /// <param name="isAttached">True if attached.</param>
        public IsAttachedChangeEventArgs(string workingCopyLocation, bool isAttached)
        {
            this.workingCopyLocation = workingCopyLocation;
            this.isAttached = isAttached;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is attached.
        /// </summary>
        /// <value><c>true</c> if this instance is attached; otherwise, <c>false</c>.</value>
        public bool IsAttached
        {
            // Carries the state the working copy at WorkingCopyLocation reported: true for
            // attached, false for detached.
            get
            {
                return isAttached;
            }
        }

        /// <summary>
        /// Gets the working copy location.
        /// </summary>
        /// <value>The working copy location.</value>
        public string WorkingCopyLocation
        {
            get
            {
                return workingCopyLocation;
            }
        }
    }
}
