// Stand-in for a command (no value) registered with the core's command processor.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdCommand : CmdBase
    {
        public CmdCommand(string name, CmdParamList paramList)
            : this(name, paramList, 0)
        {
        }

        public CmdCommand(string name, CmdParamList paramList, int helpId)
            : base(name, paramList, helpId)
        {
        }

        public CmdCommand(string name, CmdParamList paramList, long helpId)
            : base(name, paramList, (int)helpId)
        {
        }

        internal override bool IsFunction
        {
            get { return false; }
        }

        internal override object ToResult(object handlerResult)
        {
            return null;
        }
    }
}
