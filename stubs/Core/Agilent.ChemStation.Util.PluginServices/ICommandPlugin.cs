// Stand-in for the contract of a core plug-in: Install registers its commands, Remove takes it away.
namespace Agilent.ChemStation.Util.PluginServices
{
    public interface ICommandPlugin
    {
        void Install();

        void Remove();
    }
}
