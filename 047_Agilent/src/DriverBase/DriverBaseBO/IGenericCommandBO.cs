/*
 * Converts an ICommand to an XML string and back.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericCommandBO
    {
        string Serialize(ICommand cmd);

        
        ICommand Deserialize(string Xml);
    }
}
