/*
 * Holds one method file together with its path, numeric ID and a name taken from the path, plus a
 * change flag. The flag is set on construction and whenever Method is assigned, and stays set
 * until ChangesHandled clears it.
 */
using System;

using Agilent.ChemStation.RapidControl.PersistStorage;
using System.IO;
using System.Globalization;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class MethodCollectionItem
    {
        private readonly int m_nMethodID;
        private readonly String m_strMethodName;        
        private readonly String m_strPath;
        private MethodFile m_Method;
        private bool m_bHasChanged = true;

        public MethodCollectionItem(MethodFile Method, String strPath, int nMethodID)
        {
            m_Method = Method;
            m_strPath = strPath;
            m_nMethodID = nMethodID;
            m_bHasChanged = true;       //Newly registered Items have changed
            m_strMethodName = String.Empty;
            // Splits on both separator characters, skipping empty parts; the first part ending in
            // ".M" in any letter case becomes the trimmed name, e.g. "C:\Chem\Run1.M\sub" gives
            // "Run1.M". With no such part the name stays empty.
            String[] tokens = strPath.Split(new char[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            foreach (String token in tokens)
            {
                if (token.Trim().EndsWith(".M", true, CultureInfo.CurrentCulture))
                {
                    //found a token ending on .M, assume it is the method 
                    //path name.
                    m_strMethodName = token.Trim();
                    break;
                }
            }
        }
        public bool HasChanged
        {
            get { return m_bHasChanged; }
        }
        public int ID
        {
            get { return m_nMethodID; }
        }
        public MethodFile Method
        {
            get
            {
                return m_Method;
            }
            set
            {
                m_Method = value;
                // Any assignment marks the item changed, even when the same object is assigned
                // again.
                m_bHasChanged = true;
            }
        }
        public String MethodName
        {
            get { return m_strMethodName; }
        }
        public String Path
        {
            get
            {
                return m_strPath;
            }
        }
        public void ChangesHandled()
        {
            m_bHasChanged = false;
        }
    }

}
