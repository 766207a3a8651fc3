// Stand-in for a register-object command parameter: a register name, optionally with its object number ("_Config" or "_Config[2]").
using System;
using System.Globalization;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdRegObjParam : CmdParam
    {
        public CmdRegObjParam(string name, string defaultRegister)
            : base(name, 0.0)
        {
            Reg = defaultRegister;
        }

        /// <summary>Takes the register's name, sets Reg to it and gives the object number.</summary>
        internal override object Convert(object argument)
        {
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
            return new CmdRegObjParam(Name, Reg);
        }
    }
}
