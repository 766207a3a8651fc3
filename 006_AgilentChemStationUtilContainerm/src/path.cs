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
			// Empty entries are dropped, so "A||B|" yields two paths and an empty input gives an
			// empty result.
			ArrayList paths = new ArrayList(inputpath.Split(new string[]{"|"},StringSplitOptions.RemoveEmptyEntries));
			// sort reverty
			paths.Sort();
			paths.Reverse();

			// remove subpath string from root path string
			ArrayList strList = new ArrayList();
			for (int i=0;i<paths.Count;i++)
			{
				var candidatePath = (string)paths[i];
				bool isCovered = false;
				for (int j=i+1;j<paths.Count;j++)
				{
					var otherPath = (string)paths[j];
					if (candidatePath.StartsWith(otherPath, StringComparison.OrdinalIgnoreCase))
					{
						if ((candidatePath.Length>otherPath.Length))
						{
							// A prefix counts only at a folder boundary: C:\DATA covers C:\DATA\X
							// but not C:\DATA2.
							if (!candidatePath[otherPath.Length].Equals(Path.DirectorySeparatorChar) && !otherPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
							{
								continue;
							}
						}
						isCovered = true;
					}
				}
				if (!isCovered) 
				{
					// Kept paths are returned as given and in reverse sort order; exact
					// duplicates, ignoring case, collapse to one.
					strList.Add(candidatePath);
				}
			}
			
			return string.Join("|",(string[])strList.ToArray(typeof(string)));
		}
	}
}
