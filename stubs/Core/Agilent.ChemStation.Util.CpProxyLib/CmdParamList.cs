// Stand-in for the parameter list of a registered command.
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdParamList : List<CmdParam>
    {
        public static CmdParamList operator +(CmdParamList list, CmdParam param)
        {
            list.Add(param);
            return list;
        }
    }
}
