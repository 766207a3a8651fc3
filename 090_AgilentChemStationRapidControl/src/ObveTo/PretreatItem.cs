/*
 * Holds one pretreatment method's XML together with its ID and path, plus a change flag that the
 * consumer clears with ChangesHandled after processing the XML. Setting new XML raises the flag
 * again, and the display name is taken from the path.
 */
using System;
using System.IO;
using System.Data.Common;
using Agilent.ChemStation.Instrument.Utils;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class PretreatItem
    {
        private string m_strPretreatXML;
        private readonly int m_nPretreatID;
        private readonly string m_strPath;
        private readonly string m_strPretreatName;
        private bool m_bHasChanged = true;

        /// <summary>
        /// New items start marked as changed so the first processing pass picks them up. The name
        /// is the first path segment that ends in ".M" (case-insensitive, trimmed); for example
        /// "Methods\A.M\sub" gives "A.M", and a path without such a segment gives an empty name.
        /// </summary>
        public PretreatItem(string strPretreatXML, string strPath, int nPretreatID)
        {
            m_strPretreatXML = strPretreatXML;
            m_nPretreatID = nPretreatID;
            m_strPath = strPath;
            m_bHasChanged = true;

            // Extract method name from its path
            m_strPretreatName = string.Empty;
            string[] arrStrings = strPath.Split(new char[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in arrStrings)
            {
                if (s.Trim().EndsWith(".M", true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    m_strPretreatName = s.Trim();
                    break;
                }
            }
        }
        public bool HasChanged
        {
            get { return m_bHasChanged; }
        }

        public void ChangesHandled()
        {
            m_bHasChanged = false;
        }

        public int ID
        {
            get { return m_nPretreatID; }
        }

        public string Path
        {
            get { return m_strPath; }
        }

        public string PretreatName
        {
            get { return m_strPretreatName; }
        }
        /// <summary>
        /// Assigning the XML marks the item changed even when the new value equals the old one.
        /// </summary>
        public string PretreatXML
        {
            get { return m_strPretreatXML; }

            set
            {
                m_strPretreatXML = value;
                m_bHasChanged = true;
            }
        }

    }
}
