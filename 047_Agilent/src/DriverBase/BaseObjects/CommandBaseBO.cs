/*
 * Exposes command serialization publicly: Serialize forwards to DriverBaseBO's protected string
 * method, and Deserialize forwards to its schema-validating string reader.
 */
using System;

namespace Agilent.DriverBase.BaseObjects
{
    public abstract class CommandBaseBO : DriverBaseBO<BaseTypes.CommandBaseType>, IGenericCommandBO
    {
        public String Serialize(Agilent.DriverBase.BaseTypes.CommandBaseType cmd)
        {
            return base.Serialize(cmd);
        }

        public Agilent.DriverBase.BaseTypes.CommandBaseType Deserialize(String Xml)
        {
            return base.Deserialize(Xml);
        }
    }
}
