/*
 * Plain holder that pairs a directory-exists flag with a sequence table name and an injector
 * number.
 */
namespace Agilent.ChemStation.UI.Dialogs
{
	internal class PartialSequenceLineInfo
	{
		public bool DirExists;
		public string SeqTab;
		public int Injector;

		public PartialSequenceLineInfo(bool dirExists, string seqTab, int injector)
		{
			DirExists = dirExists;
			SeqTab = seqTab;
			Injector = injector;
		}
	}
}
