// Stand-in for a string function (name ending in $) registered with the core's command processor.
using System.Globalization;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdStrFunction : CmdBase
    {
        public CmdStrFunction(string name, CmdParamList paramList)
            : this(name, paramList, 0)
        {
        }

        public CmdStrFunction(string name, CmdParamList paramList, int helpId)
            : base(name, paramList, helpId)
        {
        }

        public CmdStrFunction(string name, CmdParamList paramList, long helpId)
            : base(name, paramList, (int)helpId)
        {
        }

        internal override bool IsFunction
        {
            get { return true; }
        }

        internal override object ToResult(object handlerResult)
        {
            return handlerResult == null ? string.Empty : System.Convert.ToString(handlerResult, CultureInfo.InvariantCulture);
        }
    }
}
