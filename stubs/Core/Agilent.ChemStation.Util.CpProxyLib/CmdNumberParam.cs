// Stand-in for a numeric command parameter (the core passes numbers as double).
using System;
using System.Globalization;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdNumberParam : CmdParam
    {
        public CmdNumberParam(string name)
            : base(name)
        {
        }

        public CmdNumberParam(string name, double defaultValue)
            : base(name, defaultValue)
        {
        }

        internal override object Convert(object argument)
        {
            if (argument is string)
            {
                double value;
                if (!double.TryParse((string)argument, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    throw new CpException(string.Format(CultureInfo.InvariantCulture, "Parameter {0}: number expected", Name));
                }
                return value;
            }
            return System.Convert.ToDouble(argument, CultureInfo.InvariantCulture);
        }

        internal override CmdParam CreateCopy()
        {
            return HasDefault ? new CmdNumberParam(Name, (double)DefaultValue) : new CmdNumberParam(Name);
        }
    }
}
