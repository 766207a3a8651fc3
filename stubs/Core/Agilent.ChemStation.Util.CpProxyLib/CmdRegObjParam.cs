// Stand-in for a register/object command parameter: the register or variable name as written (Reg) and the object number in brackets (Value, 0 without), e.g. "_Config" or "_Config[2]".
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

        public CmdRegObjParam(string name, string defaultRegister)
            : base(name, 0.0)
        {
            Reg = defaultRegister;
        }

        /// <summary>Takes the name as the command line wrote it (or a text "name[n]"), sets Reg to it and gives the object number.</summary>
        internal override object Convert(object argument)
        {
            var reference = argument as Reference;
            if (reference != null)
            {
                Reg = reference.Name;
                return reference.ObjectIndex;
            }
            var text = argument as string;
            if (text == null)
            {
                throw new CpException(string.Format(CultureInfo.InvariantCulture, "Parameter {0}: register expected", Name));
            }
            var number = 0.0;
            var open = text.IndexOf('[');
            if (open >= 0)
            {
                if (!text.EndsWith("]", StringComparison.Ordinal) || !double.TryParse(text.Substring(open + 1, text.Length - open - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    throw new CpException(string.Format(CultureInfo.InvariantCulture, "Parameter {0}: register object expected", Name));
                }
                text = text.Substring(0, open);
            }
            Reg = text.Trim();
            return number;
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
