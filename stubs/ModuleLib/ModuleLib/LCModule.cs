// Stand-in for ModuleLib's LC module entry: one module that answered at the instrument's address.
namespace ModuleLib
{
    public class LCModule
    {
        public string ModuleType;
        public string ModuleLongName;
        // The kind bit this module adds to ModuleAccess.GetModulesDecoded (1, 2 or 4).
        internal int Kind;
        // Set for the newer CE instrument (ModuleAccess.bYodaCEfound).
        internal bool YodaCE;
    }
}
