// Stand-in for ModuleLib's LC system: the modules found at one instrument address.
using System.Collections.Generic;

namespace ModuleLib
{
    public class LCSystem
    {
        public List<LCModule> Modules = new List<LCModule>();
    }
}
