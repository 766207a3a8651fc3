// Stand-in for the host's description of a method that a sample-set row names.
namespace Agilent.Analytical.PluginServices
{
    public interface IMethodDescription
    {
    }
}
