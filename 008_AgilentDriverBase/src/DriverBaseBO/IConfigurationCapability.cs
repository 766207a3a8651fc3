/*
 * Declares access to a configuration, its service provider and an ITemporaryConfigBOAccess, plus
 * module-type updates and two cloning variants; the internal extension adds an Initialize step.
 */
using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IConfigurationCapability
    {
        IServiceProvider ServiceProvider { get; }

        IConfiguration Configuration { get; }

        ITemporaryConfigBOAccess ConfigBOAccess { get; }

        void UpdateModuleType(string moduleType);

        IConfiguration CreateTemporaryConfigClone();

        IConfiguration CreateDeepConfigCloneWithoutDefault();
    }

    internal interface IConfigurationCapabilityInitialization : IConfigurationCapability
    {
        void Initialize();
    }
}
