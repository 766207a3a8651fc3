// Stand-in for a parameter of a command registered with the core's command processor.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public abstract partial class CmdParam
    {
        protected CmdParam(string name)
        {
            Name = name;
        }

        protected CmdParam(string name, object defaultValue)
            : this(name)
        {
            DefaultValue = defaultValue;
            HasDefault = true;
        }

        public string Name { get; private set; }

        /// <summary>The value of the call being run.</summary>
        public object Value { get; set; }

        public bool HasDefault { get; private set; }

        public object DefaultValue { get; private set; }

        /// <summary>Converts an argument of the command line to this parameter's type.</summary>
        internal abstract object Convert(object argument);

        internal abstract CmdParam CreateCopy();
    }
}
