/*
 * Holds three parallel lists, one value per instrument number at the same index in each, plus a
 * count of valid instruments.
 */
using System.Collections.Specialized;
using System.Collections;

namespace ConfigAssistant
{
	public class Instruments
	{
		public StringCollection InstNum;
		public StringCollection Name;
		public ArrayList Valid;
		public int NumValidInst;

		public Instruments() 
		{
			InstNum = new StringCollection();
			Name = new StringCollection();
			Valid = new ArrayList();
			NumValidInst = 0;
		}
	}
}
