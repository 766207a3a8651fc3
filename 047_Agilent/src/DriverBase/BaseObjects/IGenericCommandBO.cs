/*
 * Contract converting a command object to an XML string and back.
 */
using Agilent.DriverBase.BaseTypes;

namespace Agilent.DriverBase.BaseObjects
{
    public interface IGenericCommandBO
    {
        string Serialize(CommandBaseType cmd);

        CommandBaseType Deserialize(string Xml);
    }
}
