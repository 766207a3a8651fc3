/*
 * Carries an IColumnTags instance to event handlers; the reference is stored as given and only
 * read afterwards through NewTags.
 */
using System;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.ModuleAccess
{
    public class ColumnTagsChangedEventArgs : EventArgs
    {
        readonly IColumnTags m_newTags;

        public ColumnTagsChangedEventArgs(IColumnTags newTags)
        {
            m_newTags = newTags;
        }

        public IColumnTags NewTags
        {
            get
            {
                return m_newTags;
            }
        }
    }
}
