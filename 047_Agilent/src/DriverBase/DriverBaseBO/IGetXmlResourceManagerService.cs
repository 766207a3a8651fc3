/*
 * Service exposing a resource manager for XML resources alongside the capabilities root.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGetXmlResourceManagerService : IBOService
    {
        System.Resources.ResourceManager XmlResourceManager { get; }
    }
}
