// Stand-in for the Common Service Locator's delegate that gives the current locator.
namespace Microsoft.Practices.ServiceLocation
{
    public delegate IServiceLocator ServiceLocatorProvider();
}
