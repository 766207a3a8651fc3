/*
 * Carries the id and display name of a column into an event about initializing the column
 * configuration. Both values are set by the constructor and can later be replaced through the
 * public setters, so a handler can change either one.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public class InitializeColumnConfigurationEventArgs : EventArgs
    {
        #region Fields

        private string m_columnId;

        private string m_columnDisplayName;

        #endregion

        public InitializeColumnConfigurationEventArgs(string columnId, string columnDisplayName)
        {
            m_columnId = columnId;
            m_columnDisplayName = columnDisplayName;
        }

        #region Public Properties

        public string ColumnId
        {
            get { return m_columnId; }
            set { m_columnId = value; }
        }

        public string ColumnDisplayName
        {
            get { return m_columnDisplayName; }
            set { m_columnDisplayName = value; }
        }

        #endregion
    }
}
