namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    using System;

    /// <summary>
    /// Event data for initializing a column configuration.
    /// </summary>
    public class InitializeColumnConfigurationEventArgs : EventArgs
    {
        /// <summary>
        /// Private fields
        /// </summary>
        private string m_columnId;    
        private string m_columnDisplayName;

        /// <summary>
        /// Initializes a new instance of the <see cref="InitializeColumnConfigurationEventArgs"/> class.
        /// </summary>
        /// <param name="columnId">column id</param>
        /// <param name="columnDisplayName">column display name</param>
        public InitializeColumnConfigurationEventArgs(string columnId, string columnDisplayName)
        {
            // Values are stored as given, with no null or empty check, so a listener may receive a
            // null id or display name and must handle it.
            this.m_columnId = columnId;
            this.m_columnDisplayName = columnDisplayName;
        }

        /// <summary>
        /// Gets or sets the column id.
        /// </summary>
        /// <value>The column id.</value>
        public string ColumnId
        {
            get { return this.m_columnId;}
            // The setter lets a listener overwrite the id after construction, so handlers run
            // later see the changed value rather than the one the event was raised with.
            set { this.m_columnId = value;}
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string ColumnDisplayName
        {
            get { return this.m_columnDisplayName; }
            set { this.m_columnDisplayName = value; }
        }
    }
}
