// Stand-in for a numeric function registered with the core's command processor.
using System.Globalization;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdNumFunction : CmdBase
    {
        public CmdNumFunction(string name, CmdParamList paramList)
            : this(name, paramList, 0)
        {
        }

        public CmdNumFunction(string name, CmdParamList paramList, int helpId)
            : base(name, paramList, helpId)
        {
        }

        public CmdNumFunction(string name, CmdParamList paramList, long helpId)
            : base(name, paramList, (int)helpId)
        {
        }

        internal override bool IsFunction
        {
            get { return true; }
        }

        internal override object ToResult(object handlerResult)
        {
            return handlerResult == null ? 0.0 : System.Convert.ToDouble(handlerResult, CultureInfo.InvariantCulture);
        }
    }
}
