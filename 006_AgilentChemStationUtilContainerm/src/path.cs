using System;
using System.Collections;
using System.Globalization;
using System.IO;

namespace Agilent.ChemStation.Util.Containermigration
{
	/// <summary>
	/// Summary description for path.
	/// </summary>
	internal class path
	{
		private path()
		{
		}
		
		/// <summary>
		/// This version gets optimized path set to avoid improper subfolder copying, '|' as divider
		/// </summary>
		/// <param name="inputpath">original path set</param>
		public static string GetPathSuperSet(string inputpath)
		{
			string path = inputpath;
			
			// Empty entries are dropped, so "A||B|" yields two paths and an empty input gives an
			// empty result.
			ArrayList m_Path = new ArrayList(path.Split(new string[]{"|"},StringSplitOptions.RemoveEmptyEntries));
			// sort reverty
			m_Path.Sort();
			m_Path.Reverse();

			// remove subpath string from root path string
			ArrayList strList = new ArrayList();
			for (int i=0;i<m_Path.Count;i++)
			{
				var temp = (string)m_Path[i];
				bool flag = false;
				for (int j=i+1;j<m_Path.Count;j++)
				{
					var temp2 = (string)m_Path[j];
					if (temp.StartsWith(temp2, StringComparison.OrdinalIgnoreCase))
					{
						if ((temp.Length>temp2.Length))
						{
							// A prefix counts only at a folder boundary: C:\DATA covers C:\DATA\X
							// but not C:\DATA2.
							if (!temp[temp2.Length].Equals(Path.DirectorySeparatorChar) && !temp2.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
							{
								continue;
							}
						}
						flag = true;
					}
				}
				if (!flag) 
				{
					// Kept paths are returned as given and in reverse sort order; exact
					// duplicates, ignoring case, collapse to one.
					strList.Add(temp);
				}
			}
			
			string outputpath = string.Join("|",(string[])strList.ToArray(typeof(string)));
			
			return outputpath;	
		}
	}
}
