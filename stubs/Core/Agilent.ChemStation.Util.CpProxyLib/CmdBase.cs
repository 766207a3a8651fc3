// Stand-in for a command or function declaration registered with the core's command processor.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public abstract class CmdBase
    {
        protected CmdBase(string name, CmdParamList paramList, int helpId)
        {
            Name = name;
            ParamList = paramList ?? new CmdParamList();
            HelpId = helpId;
        }

        public string Name { get; private set; }

        public CmdParamList ParamList { get; private set; }

        public int HelpId { get; private set; }

        /// <summary>A function gives a value and is called as Name(arguments).</summary>
        internal abstract bool IsFunction { get; }

        /// <summary>Turns the handler's result into the function's value.</summary>
        internal abstract object ToResult(object handlerResult);
    }
}
