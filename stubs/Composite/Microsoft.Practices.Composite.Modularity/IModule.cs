// Stand-in for the module contract of the Composite Application Library: a module sets itself up in Initialize.
namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
