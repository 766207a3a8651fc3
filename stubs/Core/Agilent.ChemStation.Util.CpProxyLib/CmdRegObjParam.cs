// Stand-in for a register/object command parameter: the name as written (Reg) and the object number in brackets (Value, 0 without).
using System;
using System.Globalization;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdRegObjParam : CmdParam
    {
        public CmdRegObjParam(string name)
            : base(name)
        {
        }

        public CmdRegObjParam(string name, string defaultReg)
            : base(name, 0.0)
        {
            Reg = defaultReg;
        }

        internal override object Convert(object argument)
        {
            var reference = argument as Reference;
            if (reference != null)
            {
                Reg = reference.Name;
                return reference.ObjectIndex;
            }
            Reg = System.Convert.ToString(argument, CultureInfo.InvariantCulture);
            return 0.0;
        }

        internal override CmdParam CreateCopy()
        {
            return HasDefault ? new CmdRegObjParam(Name, Reg) : new CmdRegObjParam(Name);
        }

        /// <summary>A register or variable named in a command line, with its object number.</summary>
        internal sealed class Reference
        {
            public Reference(string name, double objectIndex)
            {
                Name = name;
                ObjectIndex = objectIndex;
            }

            public string Name { get; private set; }

            public double ObjectIndex { get; private set; }
        }
    }
}
