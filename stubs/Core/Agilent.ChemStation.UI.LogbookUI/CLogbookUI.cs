// Stand-in for the logbook dialogs of the core (one per process).
namespace Agilent.ChemStation.UI.LogbookUI
{
    public class CLogbookUI
    {
        private static readonly CLogbookUI instance = new CLogbookUI();

        private CLogbookUI()
        {
        }

        public static CLogbookUI GetInstance()
        {
            return instance;
        }
    }
}
