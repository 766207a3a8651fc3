// Stand-in for the name of a module's method file of the earlier method storage: the module's qualified product name as a register file.
namespace Agilent.ChemStation.RapidControl.PersistStorage
{
    public static class OldOhanaMethodFile
    {
        public static string ComposeMethodFileName(string qualifiedProductName)
        {
            return qualifiedProductName + ".REG";
        }
    }
}
