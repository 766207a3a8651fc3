/*
 * Carries a column tags object as event data: the constructor stores the given instance, and a
 * read-only property returns that same reference.
 */
using System;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    public class ColumnTagsChangedEventArgs : EventArgs
    {
        private Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTags m_newTags; 
        public ColumnTagsChangedEventArgs(Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTags newTags)
        {
            // A null argument is stored as is and later returned by NewTags.
            this.m_newTags = newTags; 
        }

        public Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTags NewTags
        {
            get
            {
                return this.m_newTags;
            }
        }

    }
}
