/*
 * Carries a column id and its display name into an event about translating the display name. The
 * id is fixed at construction, while the display name has a setter, so a handler can put a
 * translated name into the same instance.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public class TranslateColumnDisplayNameEventArgs : EventArgs
    {
        #region Fields

        private readonly string m_columnId;

        private string m_columnDisplayName;

        #endregion

        public TranslateColumnDisplayNameEventArgs(string columnId, string columnDisplayName)
        {
            m_columnId = columnId;
            m_columnDisplayName = columnDisplayName;
        }

        #region Public Properties

        public string ColumnId
        {
            get { return m_columnId; }
        }

        public string ColumnDisplayName
        {
            get { return m_columnDisplayName; }
            set { m_columnDisplayName = value; }
        }

        #endregion

    }
}
