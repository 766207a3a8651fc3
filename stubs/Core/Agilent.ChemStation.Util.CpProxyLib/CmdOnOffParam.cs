// Stand-in for an on/off command parameter (on, off or a number; non-zero is on).
using System;
using System.Globalization;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdOnOffParam : CmdParam
    {
        public CmdOnOffParam(string name)
            : base(name)
        {
        }

        public CmdOnOffParam(string name, bool defaultValue)
            : base(name, defaultValue)
        {
        }

        internal override object Convert(object argument)
        {
            var text = argument as string;
            if (text != null)
            {
                if (string.Equals(text, "on", StringComparison.OrdinalIgnoreCase)) return true;
                if (string.Equals(text, "off", StringComparison.OrdinalIgnoreCase)) return false;
                throw new CpException(string.Format(CultureInfo.InvariantCulture, "Parameter {0}: ON or OFF expected", Name));
            }
            return System.Convert.ToDouble(argument, CultureInfo.InvariantCulture) != 0;
        }

        internal override CmdParam CreateCopy()
        {
            return HasDefault ? new CmdOnOffParam(Name, (bool)DefaultValue) : new CmdOnOffParam(Name);
        }
    }
}
