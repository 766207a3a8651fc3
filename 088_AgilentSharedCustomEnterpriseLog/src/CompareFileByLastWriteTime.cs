/*
 * Orders FileInfo objects by last write time for non-generic sorts that take an IComparer; null or
 * non-FileInfo arguments sort before any file.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;

namespace Agilent.Shared.CustomEnterpriseLogging
{
    public class CompareFileByLastWriteTime : IComparer
    {
        public CompareFileByLastWriteTime()
        {
        }

        #region IComparer Members

        public int Compare(object a, object b)
        {
            FileInfo file1 = a as FileInfo;
            FileInfo file2 = b as FileInfo;

            // Special cases
            if ((file1 == null) && (file2 == null))
            {
                return 0;
            }

            // An argument that is not a FileInfo counts as null through the as cast, so it sorts
            // earlier than a real file.
            if (file1 == null)
            {
                return -1;
            }

            if (file2 == null)
            {
                return 1;
            }

            // Normal cases
            return DateTime.Compare(file1.LastWriteTime, file2.LastWriteTime);
        }
        #endregion
    }
}
