// Stand-in for the configuration reflection cache handed to trace listener assemblers.
namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder
{
    public class ConfigurationReflectionCache
    {
    }
}
