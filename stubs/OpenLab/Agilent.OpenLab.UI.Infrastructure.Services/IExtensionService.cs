// Stand-in for the control panel's registry of module extensions to its own views, by key.
namespace Agilent.OpenLab.UI.Infrastructure.Services
{
    public interface IExtensionService
    {
        void RegisterExtension<TInterface, TImplementation>(string key) where TImplementation : TInterface, new();
    }
}
