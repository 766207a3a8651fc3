/*
 * Pairs a method with its configuration, offering update, cloning, serialization and temporary
 * access; the internal variant adds Initialize for use inside this assembly only.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IMethodConfiguration
    {
        IMethod Method { get; }
        IConfiguration Configuration { get; }

        void UpdateConfiguration(IConfiguration config);
        IMethod CreateTemporaryMethodClone();
        string SerializeConfiguration();

        ITemporaryMethodBOAccess MethodBOAccess { get; }
    }

    interface IMethodConfigurationInitialization : IMethodConfiguration
    {
        void Initialize();
    }
}
