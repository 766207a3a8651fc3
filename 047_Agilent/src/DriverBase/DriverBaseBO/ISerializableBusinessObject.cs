/*
 * Converts a business object to and from an untyped serializer object.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface ISerializableBusinessObject
    {
        void FromSerializer(object serObj);

        object ToSerializer();
    }
}
