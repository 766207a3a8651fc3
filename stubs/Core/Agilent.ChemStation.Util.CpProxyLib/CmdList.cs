// Stand-in for the list of commands a CmdHandler registers.
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdList : List<CmdBase>
    {
        public static CmdList operator +(CmdList list, CmdBase command)
        {
            list.Add(command);
            return list;
        }
    }
}
