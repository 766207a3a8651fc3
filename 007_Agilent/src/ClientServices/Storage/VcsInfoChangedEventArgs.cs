namespace Agilent.ClientServices.Storage
{
    using System;

    /// <summary>
    /// Event argument when info file is updated.
    /// </summary>
    public class VcsInfoChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and exposed read-only, so every handler sees the same
        /// location; null is stored as given.
        /// </summary>
        private string workingCopyLocation;

        /// <summary>
        /// Initializes a new instance of the <see cref="VcsInfoChangedEventArgs"/> class.
        /// </summary>
        /// <param name="workingCopyLocation">Working copy reporting change.</param>
        public VcsInfoChangedEventArgs(string workingCopyLocation)
        {
            this.workingCopyLocation = workingCopyLocation;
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
