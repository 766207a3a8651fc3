/*
 * Keeps the method files added in a session, each tagged with a numeric ID and its path. AddMethod
 * deduplicates by path, ignoring case, and returns the existing ID for a path already present;
 * otherwise it stores a new item under the next ID. Lookups go by list index, by ID or by path,
 * using linear scans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.ChemStation.RapidControl.PersistStorage;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    class MethodCollection
    {
        private readonly List<MethodCollectionItem> m_MethodCollection;
        /// <summary>
        /// Holds the next ID to hand out. It starts at 1 and is only ever incremented, so no ID
        /// repeats within one collection.
        /// </summary>
        int m_nMethodID = 1;

        public MethodCollection()
        {
            m_MethodCollection = new List<MethodCollectionItem>();
        }

        public int AddMethod(MethodFile Method, string strPath)
        {
            // A null path is stored as empty, so null and "" count as the same entry;
            // GetItemByMethodPath normalizes the same way.
            if (strPath == null)
            {
                strPath = string.Empty;
            }
            foreach (MethodCollectionItem method in m_MethodCollection)
            {
                // Example: after "C:\A.M" is added as ID 1, adding "c:\a.m" returns 1 and the new
                // MethodFile is dropped; adding "B.M" next yields ID 2.
                if (string.Compare(strPath, method.Path, true) == 0)
                {
                    return method.ID;
                }
            }
            MethodCollectionItem methodNew = new MethodCollectionItem(Method, strPath, m_nMethodID);
            m_nMethodID++;
            m_MethodCollection.Add(methodNew);
            return methodNew.ID;
        }

        public int GetCount()
        {
            return m_MethodCollection.Count;
        }

        public MethodCollectionItem GetItemByIndex(int nIdx)
        {
            // Only the upper bound is checked here; a negative index makes the list indexer throw
            // the same exception type.
            if (nIdx >= m_MethodCollection.Count)
            {
                throw new ArgumentOutOfRangeException("nIdx");
            }
            return m_MethodCollection[nIdx];
        }

        public MethodCollectionItem GetItemByMethodID(int nMethodID)
        {
            foreach (MethodCollectionItem method in m_MethodCollection)
            {
                if (method.ID == nMethodID)
                {
                    return method;
                }
            }
            return null;
        }

        public MethodCollectionItem GetItemByMethodPath(string strMethodPath)
        {
            if (strMethodPath == null)
            {
                strMethodPath = string.Empty;
            }
            foreach (MethodCollectionItem method in m_MethodCollection)
            {
                if (string.Compare(method.Path, strMethodPath, true) == 0)
                {
                    return method;
                }
            }
            return null;
        }
    }
}
