/*
 * Column identity with change notification: an id string and a display name. Both are copied by
 * the copy constructor and raise PropertyChanged only when they change.
 */
using System.ComponentModel;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public class ColumnInfo:INotifyPropertyChanged
    {
        public ColumnInfo()
        {
        }

        /// <summary>
        /// Assigns through the setters, but no handler can be attached yet, so nothing is observed.
        /// A null columnInfo throws NullReferenceException.
        /// </summary>
        public ColumnInfo(ColumnInfo columnInfo)
        {
            ColumnDisplayName = columnInfo.ColumnDisplayName;
            ColumnId = columnInfo.ColumnId;
        }

        private string m_columnId;

        public string ColumnId
        {
            get
            {
                return m_columnId;
            }
            set
            {
                // String inequality compares values, so assigning an equal string raises no event.
                if (m_columnId != value)
                {
                    m_columnId = value;
                    OnPropertyChanged("ColumnId");
                }
            }
        }

        private string m_columnDisplayName;

        public string ColumnDisplayName
        {
            get
            {
                return m_columnDisplayName;
            }
            set
            {
                if (m_columnDisplayName != value)
                {
                    m_columnDisplayName = value;
                    OnPropertyChanged("ColumnDisplayName");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Raising is skipped when no handler is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
