/*
 * Keeps pretreatment definitions as XML text keyed by path, each with a numeric ID. AddPretreat
 * returns the existing ID when the path is already present (compared ignoring case), and otherwise
 * stores a new item under the next ID. Lookups by index, path or ID are linear scans.
 */
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class PretreatCollection
    {
        private readonly List<PretreatItem> m_PretreatCollection;
        /// <summary>
        /// Starts at 1 and grows by one only when a new item is stored, so a duplicate path does
        /// not use up an ID.
        /// </summary>
        int m_nPretreatID = 1;

        public PretreatCollection()
        {
            m_PretreatCollection = new List<PretreatItem>();
        }

        public int AddPretreat(string strPretreatXML, string strPath)
        {
            if (strPath == null)
            {
                // Null is stored as an empty path, so null and "" map to one item; GetItemByPath
                // normalizes the same way so lookups find it.
                strPath = string.Empty;
            }
            foreach (PretreatItem pt in m_PretreatCollection)
            {
                if (string.Compare(strPath, pt.Path, true) == 0)
                {
                    return pt.ID;
                }
            }
            PretreatItem ptNew = new PretreatItem(strPretreatXML, strPath, m_nPretreatID);
            m_nPretreatID++;
            m_PretreatCollection.Add(ptNew);
            return ptNew.ID;
        }

        public int GetCount()
        {
            return m_PretreatCollection.Count;
        }

        public PretreatItem GetItemByIndex(int nIdx)
        {
            if (nIdx >= m_PretreatCollection.Count)
            {
                throw new ArgumentOutOfRangeException("nIdx");
            }
            return m_PretreatCollection[nIdx];
        }

        public PretreatItem GetItemByPath(string strPath)
        {
            if (strPath == null)
            {
                strPath = string.Empty;
            }
            foreach (PretreatItem pt in m_PretreatCollection)
            {
                if (string.Compare(pt.Path, strPath, true) == 0)
                {
                    return pt;
                }
            }
            return null;
        }

        public PretreatItem GetItemByPretreatID(int nPretreatID)
        {
            foreach (PretreatItem pt in m_PretreatCollection)
            {
                if (pt.ID == nPretreatID)
                {
                    return pt;
                }
            }
            return null;
        }
    }
}
