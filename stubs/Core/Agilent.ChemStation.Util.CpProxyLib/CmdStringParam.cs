// Stand-in for a string command parameter.
using System;
using System.Globalization;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdStringParam : CmdParam
    {
        public CmdStringParam(string name)
            : base(name)
        {
        }

        public CmdStringParam(string name, string defaultValue)
            : base(name, defaultValue)
        {
        }

        internal override object Convert(object argument)
        {
            return argument is double ? ((double)argument).ToString(CultureInfo.InvariantCulture) : (string)argument;
        }

        internal override CmdParam CreateCopy()
        {
            return HasDefault ? new CmdStringParam(Name, (string)DefaultValue) : new CmdStringParam(Name);
        }
    }
}
