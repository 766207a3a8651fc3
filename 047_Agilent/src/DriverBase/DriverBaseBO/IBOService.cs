/*
 * Base service contract whose only member exposes the capabilities root.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IBOService
    {
        ICapabilities Capabilities { get; }
    }
}
